/*
 * Maps one row of vw_aspnet_UsersInRoles, which pairs a user id with a role id. The two ids
 * together form the entity key, and the entity has no other members and no navigation properties.
 * The factory sets both ids through their setters. Each setter reports a change to Entity
 * Framework's tracker only when the new Guid differs from the stored one.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="vw_aspnet_UsersInRoles")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class vw_aspnet_UsersInRoles : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new vw_aspnet_UsersInRoles object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="roleId">Initial value of the RoleId property.</param>
        public static vw_aspnet_UsersInRoles Createvw_aspnet_UsersInRoles(global::System.Guid userId, global::System.Guid roleId)
        {
            // Neither id alone is the key. Two objects with the same UserId but different RoleId
            // values are distinct entities, and the same holds for a shared RoleId with different
            // UserIds.
            vw_aspnet_UsersInRoles vw_aspnet_UsersInRoles = new vw_aspnet_UsersInRoles();
            vw_aspnet_UsersInRoles.UserId = userId;
            vw_aspnet_UsersInRoles.RoleId = roleId;
            return vw_aspnet_UsersInRoles;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // A fresh object holds Guid.Empty, so a factory call passing Guid.Empty raises no
                // notifications and the id simply stays empty.
                if (_UserId != value)
                {
                    this.ReportPropertyChanging("UserId");
                    this._UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserId");
                }
            }
        }
        private global::System.Guid _UserId;
    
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
                    // RoleId is half of the key, so once the entity is tracked, the change tracker
                    // refuses this edit. Pairing the user with another role means creating a
                    // different entity rather than changing this one.
                    this.ReportPropertyChanging("RoleId");
                    this._RoleId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RoleId");
                }
            }
        }
        private global::System.Guid _RoleId;
    
        #region Navigation Properties

        #endregion
    }

    #endregion
}
