/*
 * ComponentsVersion is an Entity Framework entity of the Due.Data model keyed by the string
 * ComponentName, with a required string Version and a required UpdatedOn DateTime. Setters bracket
 * each assignment with change notifications for an attached context, and only the key setter skips
 * equal values, comparing the strings by their text. CreateComponentsVersion fills all three
 * properties, since none of them is nullable.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="ComponentsVersion")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ComponentsVersion : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ComponentsVersion object.
        /// </summary>
        /// <param name="componentName">Initial value of the ComponentName property.</param>
        /// <param name="version">Initial value of the Version property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        public static ComponentsVersion CreateComponentsVersion(string componentName, string version, global::System.DateTime updatedOn)
        {
            ComponentsVersion componentsVersion = new ComponentsVersion();
            // A null componentName gets past the key setter without error: _ComponentName starts
            // null, so the guard finds no change. A null version, by contrast, reaches
            // SetValidValue(value, false) and throws.
            componentsVersion.ComponentName = componentName;
            componentsVersion.Version = version;
            componentsVersion.UpdatedOn = updatedOn;
            return componentsVersion;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ComponentName
        {
            get
            {
                return _ComponentName;
            }
            set
            {
                // This is the same key guard the other entities use. Because != compares string
                // text ordinally, assigning "Core" over "Core" is no change, while "core" over
                // "Core" is a change and throws on an attached entity.
                if (_ComponentName != value)
                {
                    this.ReportPropertyChanging("ComponentName");
                    this._ComponentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ComponentName");
                }
            }
        }
        private string _ComponentName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Version
        {
            get
            {
                return _Version;
            }
            set
            {
                this.ReportPropertyChanging("Version");
                // Version is stored as a plain string, and nothing here parses or orders it, so
                // any version comparison is left to callers.
                this._Version = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Version");
            }
        }
        private string _Version;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                this.ReportPropertyChanging("UpdatedOn");
                // UpdatedOn is taken exactly as given. The type does not refresh it when Version
                // changes, so callers must set it themselves.
                this._UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedOn");
            }
        }
        private global::System.DateTime _UpdatedOn;
    
        #region Navigation Properties

        #endregion
    }

    #endregion
}
