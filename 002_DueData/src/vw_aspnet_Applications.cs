/*
 * Maps one row of the vw_aspnet_Applications view as an Entity Framework EntityObject that an
 * object context can track, serialize and materialize. The static factory fills the three
 * non-nullable columns. Every setter wraps its field write between ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker and any PropertyChanged listeners see the change in
 * that order. ApplicationName, LoweredApplicationName and ApplicationId are flagged together as
 * the entity key, while Description is an ordinary nullable column.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="vw_aspnet_Applications")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class vw_aspnet_Applications : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new vw_aspnet_Applications object.
        /// </summary>
        /// <param name="applicationName">Initial value of the ApplicationName property.</param>
        /// <param name="loweredApplicationName">Initial value of the LoweredApplicationName property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        public static vw_aspnet_Applications Createvw_aspnet_Applications(string applicationName, string loweredApplicationName, global::System.Guid applicationId)
        {
            // Only the non-nullable key columns are assigned here, so Description stays null until
            // it is set. Each assignment runs through its setter. On a fresh object, passing null
            // for a name matches the field's initial null, so the guard skips both the reports and
            // the null check.
            vw_aspnet_Applications vw_aspnet_Applications = new vw_aspnet_Applications();
            vw_aspnet_Applications.ApplicationName = applicationName;
            vw_aspnet_Applications.LoweredApplicationName = loweredApplicationName;
            vw_aspnet_Applications.ApplicationId = applicationId;
            return vw_aspnet_Applications;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                // The equality guard means assigning the current value raises no reports. String
                // inequality compares by value, so an equal string held in a different instance
                // also counts as unchanged.
                if (_ApplicationName != value)
                {
                    this.ReportPropertyChanging("ApplicationName");
                    // Passing false to SetValidValue makes it throw a ConstraintException for
                    // null, which can only happen once the guard has let the call through. The
                    // changing report has to come before the write so the tracker sees the value
                    // being replaced.
                    this._ApplicationName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ApplicationName");
                }
            }
        }
        /// <summary>
        /// Binary serialization under Serializable copies this field. Data contract serialization
        /// goes through the DataMember property instead.
        /// </summary>
        private string _ApplicationName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LoweredApplicationName
        {
            get
            {
                return _LoweredApplicationName;
            }
            set
            {
                if (_LoweredApplicationName != value)
                {
                    this.ReportPropertyChanging("LoweredApplicationName");
                    this._LoweredApplicationName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LoweredApplicationName");
                }
            }
        }
        private string _LoweredApplicationName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // Guid is a value type, so this overload of SetValidValue returns its argument
                // unchanged.
                if (_ApplicationId != value)
                {
                    this.ReportPropertyChanging("ApplicationId");
                    this._ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationId");
                }
            }
        }
        private global::System.Guid _ApplicationId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                // Unlike the key properties, Description has no equality guard. Every assignment,
                // even of the same text, raises both reports. Passing true to SetValidValue lets
                // null through.
                this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;
    
        #region Navigation Properties

        #endregion
    }

    #endregion
}
