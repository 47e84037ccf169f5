namespace Due_SyncToolWebServerWSClient.Due_SyncToolWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SyncToolClient))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SyncToolHooksExclusionsSchema))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MITEBEX_SyncToolClientStats))]
    public abstract partial class EntityObject : StructuralObject {
        private EntityKey entityKeyField;
        public EntityKey EntityKey {
            get {
                return this.entityKeyField;
            }
            set {
                this.entityKeyField = value;
            }
        }
    }
}
