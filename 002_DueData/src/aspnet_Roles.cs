/*
 * Defines an Entity Framework entity for the Due.Data.aspnet_Roles model type. It has a Guid
 * RoleId key, an ApplicationId, the role name in two forms and an optional description. It also
 * has a reference to aspnet_Applications and a many-to-many collection of aspnet_Users through the
 * aspnet_UsersInRoles relationship. Scalar setters report changing and changed around each write,
 * and in this class only the RoleId setter skips unchanged values. The Create factory fills the
 * four required members and leaves Description null, while the navigation members are reached
 * through the RelationshipManager by relationship name and role.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_Roles")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class aspnet_Roles : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new aspnet_Roles object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="roleId">Initial value of the RoleId property.</param>
        /// <param name="roleName">Initial value of the RoleName property.</param>
        /// <param name="loweredRoleName">Initial value of the LoweredRoleName property.</param>
        public static aspnet_Roles Createaspnet_Roles(global::System.Guid applicationId, global::System.Guid roleId, string roleName, string loweredRoleName)
        {
            // Takes the four required values as separate arguments. Nothing derives
            // LoweredRoleName from RoleName, so a call such as Createaspnet_Roles(app, id,
            // "Admins", "admins") supplies both forms itself.
            aspnet_Roles aspnet_Roles = new aspnet_Roles();
            aspnet_Roles.ApplicationId = applicationId;
            aspnet_Roles.RoleId = roleId;
            aspnet_Roles.RoleName = roleName;
            aspnet_Roles.LoweredRoleName = loweredRoleName;
            return aspnet_Roles;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // ApplicationId is not part of the key and has no equality check, so reassigning
                // the same Guid still reports a change.
                this.ReportPropertyChanging("ApplicationId");
                this._ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApplicationId");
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
                // Only this key setter compares before writing: setting RoleId to its current
                // value does nothing, and any other Guid is reported and stored.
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                this.ReportPropertyChanging("RoleName");
                // RoleName is a required string, so null throws from SetValidValue and _RoleName
                // keeps its previous value.
                this._RoleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RoleName");
            }
        }
        private string _RoleName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LoweredRoleName
        {
            get
            {
                return _LoweredRoleName;
            }
            set
            {
                // Also required, and set independently of RoleName, so keeping it as the lowered
                // form of RoleName is up to the caller.
                this.ReportPropertyChanging("LoweredRoleName");
                this._LoweredRoleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredRoleName");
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
                this.ReportPropertyChanging("Description");
                // Passing true allows null, which makes Description the only string member in this
                // class that may stay unset.
                this._Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Ro__Appli__2DEE5BBB", "aspnet_Applications")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Due.Data.aspnet_Applications aspnet_Applications
        {
            get
            {
                // Reads the linked application through the single-valued reference for this
                // relationship name and role.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Applications>("Due.Data.FK__aspnet_Ro__Appli__2DEE5BBB", "aspnet_Applications").Value;
            }
            // Assigning an application sets the link, and assigning null clears it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Applications>("Due.Data.FK__aspnet_Ro__Appli__2DEE5BBB", "aspnet_Applications").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Due.Data.aspnet_Applications> aspnet_ApplicationsReference
        {
            get
            {
                // Returns the reference object, which exposes Load, IsLoaded and EntityKey, rather
                // than the application itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Applications>("Due.Data.FK__aspnet_Ro__Appli__2DEE5BBB", "aspnet_Applications");
            }
            set
            {
                // Null is ignored. A non-null reference is attached with
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Due.Data.aspnet_Applications>("Due.Data.FK__aspnet_Ro__Appli__2DEE5BBB", "aspnet_Applications", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "aspnet_UsersInRoles", "aspnet_Users")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.aspnet_Users> aspnet_Users
        {
            get
            {
                // Returns the many-to-many side of aspnet_UsersInRoles as an EntityCollection.
                // Removing a user from it drops the membership link, not the user entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.aspnet_Users>("Due.Data.aspnet_UsersInRoles", "aspnet_Users");
            }
            set
            {
                // A null collection is ignored and a non-null one is attached with
                // InitializeRelatedCollection, so this setter cannot be used to empty the
                // relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.aspnet_Users>("Due.Data.aspnet_UsersInRoles", "aspnet_Users", value);
                }
            }
        }

        #endregion

    }
    #endregion
}
