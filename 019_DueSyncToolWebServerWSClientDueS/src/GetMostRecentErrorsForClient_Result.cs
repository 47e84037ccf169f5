namespace Due_SyncToolWebServerWSClient.Due_SyncToolWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetMostRecentErrorsForClient_Result : ComplexObject {
        private int idField;
        private System.DateTime createdOnField;
        private System.Guid createdByField;
        private System.DateTime updatedOnField;
        private System.Guid updatedByField;
        private int directionField;
        private string contextNameField;
        private string contextDescriptionField;
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }

        public System.Guid CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }

        public System.DateTime UpdatedOn {
            get {
                return this.updatedOnField;
            }
            set {
                this.updatedOnField = value;
            }
        }

        public System.Guid UpdatedBy {
            get {
                return this.updatedByField;
            }
            set {
                this.updatedByField = value;
            }
        }

        public int Direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }

        public string ContextName {
            get {
                return this.contextNameField;
            }
            set {
                this.contextNameField = value;
            }
        }

        public string ContextDescription {
            get {
                return this.contextDescriptionField;
            }
            set {
                this.contextDescriptionField = value;
            }
        }
    }
}
