/*
 * Defines an Entity Framework entity for the Due.Data.aspnet_SchemaVersions model type. Its key is
 * the pair of Feature and CompatibleSchemaVersion, it has a non-key IsCurrentVersion flag, and it
 * has no navigation properties. Both key setters report a change only when the new string differs,
 * and the Create factory sets all three members.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_SchemaVersions")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class aspnet_SchemaVersions : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new aspnet_SchemaVersions object.
        /// </summary>
        /// <param name="feature">Initial value of the Feature property.</param>
        /// <param name="compatibleSchemaVersion">Initial value of the CompatibleSchemaVersion property.</param>
        /// <param name="isCurrentVersion">Initial value of the IsCurrentVersion property.</param>
        public static aspnet_SchemaVersions Createaspnet_SchemaVersions(string feature, string compatibleSchemaVersion, bool isCurrentVersion)
        {
            // Both key strings are required, so a null feature or version throws from its setter
            // and no entity is returned.
            aspnet_SchemaVersions aspnet_SchemaVersions = new aspnet_SchemaVersions();
            aspnet_SchemaVersions.Feature = feature;
            aspnet_SchemaVersions.CompatibleSchemaVersion = compatibleSchemaVersion;
            aspnet_SchemaVersions.IsCurrentVersion = isCurrentVersion;
            return aspnet_SchemaVersions;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Feature
        {
            get
            {
                return _Feature;
            }
            set
            {
                // String != compares by value and is case-sensitive, so replacing "common" with
                // "Common" counts as a change and is reported, while the same text again is
                // ignored.
                if (_Feature != value)
                {
                    this.ReportPropertyChanging("Feature");
                    this._Feature = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Feature");
                }
            }
        }
        private string _Feature;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompatibleSchemaVersion
        {
            get
            {
                return _CompatibleSchemaVersion;
            }
            set
            {
                // This is the second half of the composite key, so two entities may share a
                // Feature as long as their versions differ.
                if (_CompatibleSchemaVersion != value)
                {
                    this.ReportPropertyChanging("CompatibleSchemaVersion");
                    this._CompatibleSchemaVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CompatibleSchemaVersion");
                }
            }
        }
        private string _CompatibleSchemaVersion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCurrentVersion
        {
            get
            {
                return _IsCurrentVersion;
            }
            set
            {
                // Because this is a non-key setter with no equality check, assigning the current
                // flag again still raises both notifications. Nothing in this class limits how
                // many versions of one feature are marked current.
                this.ReportPropertyChanging("IsCurrentVersion");
                this._IsCurrentVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsCurrentVersion");
            }
        }
        private bool _IsCurrentVersion;

        #region Navigation Properties

        #endregion
    }

    #endregion
}
