/*
 * Maps one row of the vw_aspnet_Roles entity type for Entity Framework's object layer. A factory
 * fills the four members that together form the entity key. Each property setter passes the new
 * value through StructuralObject.SetValidValue between ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker and any PropertyChanging or PropertyChanged
 * listeners see the edit. The key setters report only when the value actually differs, while the
 * nullable Description reports on every assignment. No navigation properties are declared, so the
 * entity has no object links to other entities.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="vw_aspnet_Roles")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class vw_aspnet_Roles : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new vw_aspnet_Roles object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="roleId">Initial value of the RoleId property.</param>
        /// <param name="roleName">Initial value of the RoleName property.</param>
        /// <param name="loweredRoleName">Initial value of the LoweredRoleName property.</param>
        public static vw_aspnet_Roles Createvw_aspnet_Roles(global::System.Guid applicationId, global::System.Guid roleId, string roleName, string loweredRoleName)
        {
            // The new object is not attached to any context yet, so the setters below only raise
            // notifications. Description stays null because the factory covers only the
            // non-nullable key members.
            vw_aspnet_Roles vw_aspnet_Roles = new vw_aspnet_Roles();
            vw_aspnet_Roles.ApplicationId = applicationId;
            vw_aspnet_Roles.RoleId = roleId;
            vw_aspnet_Roles.RoleName = roleName;
            vw_aspnet_Roles.LoweredRoleName = loweredRoleName;
            return vw_aspnet_Roles;
        }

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
                // Guids compare by value, so assigning the stored Guid skips both notifications
                // and leaves the entity unmodified. For example, passing Guid.Empty to a fresh
                // object does nothing, because that is already the field's default.
                if (_ApplicationId != value)
                {
                    // The changing notice has to come before the write and the changed notice
                    // after it. Once the entity is tracked by a context, the change tracker
                    // refuses edits to key members, so key values belong in the factory or must be
                    // set before the entity is attached.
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RoleId
        {
            get
            {
                return _RoleId;
            }
            set
            {
                if (_RoleId != value)
                {
                    this.ReportPropertyChanging("RoleId");
                    this._RoleId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RoleId");
                }
            }
        }
        private global::System.Guid _RoleId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                // The string != operator compares by ordinal value, so a change of case alone,
                // such as Admin to admin, still counts as a change and is reported.
                if (_RoleName != value)
                {
                    this.ReportPropertyChanging("RoleName");
                    // Passing false marks the member as non-nullable, so a null reaching this call
                    // throws a ConstraintException. On a fresh object the field is already null,
                    // so assigning null fails the test above and never gets here.
                    this._RoleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("RoleName");
                }
            }
        }
        private string _RoleName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LoweredRoleName
        {
            get
            {
                return _LoweredRoleName;
            }
            set
            {
                // Nothing here derives this value from RoleName. The two are set independently,
                // and each one is its own key member.
                if (_LoweredRoleName != value)
                {
                    this.ReportPropertyChanging("LoweredRoleName");
                    this._LoweredRoleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LoweredRoleName");
                }
            }
        }
        private string _LoweredRoleName;
    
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
                // This setter has no equality test, so every assignment reports a change, even
                // when it repeats the same text. Passing true lets SetValidValue store null,
                // matching the nullable column.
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
