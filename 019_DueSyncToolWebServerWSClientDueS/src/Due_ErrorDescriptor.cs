namespace Due_SyncToolWebServerWSClient.Due_SyncToolWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Due_ErrorDescriptor : DependencyObject {
        private string titleField;
        private string messageField;
        private string extendedMessageField;
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }

        public string ExtendedMessage {
            get {
                return this.extendedMessageField;
            }
            set {
                this.extendedMessageField = value;
            }
        }
    }
}
