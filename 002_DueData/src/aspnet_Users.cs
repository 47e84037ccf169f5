/*
 * Defines the Entity Framework entity object for aspnet_Users. Each user is keyed by UserId, tied
 * to an application, and holds a name and its lowered form, an optional MobileAlias, an
 * IsAnonymous flag and a last-activity time. Every scalar setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged and passes the value through
 * StructuralObject.SetValidValue, which rejects null for each string except MobileAlias. The
 * navigation properties keep no state of their own. Each resolves a relationship by name through
 * the relationship manager, giving single references to an application and a profile, and
 * collections of roles, per-user personalization rows and three sync-tool command sets.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_Users")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class aspnet_Users : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new aspnet_Users object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="loweredUserName">Initial value of the LoweredUserName property.</param>
        /// <param name="isAnonymous">Initial value of the IsAnonymous property.</param>
        /// <param name="lastActivityDate">Initial value of the LastActivityDate property.</param>
        public static aspnet_Users Createaspnet_Users(global::System.Guid applicationId, global::System.Guid userId, string userName, string loweredUserName, bool isAnonymous, global::System.DateTime lastActivityDate)
        {
            // MobileAlias is not a parameter because it is the one nullable scalar here; it stays
            // null until a caller sets it.
            aspnet_Users aspnet_Users = new aspnet_Users();
            // Each assignment goes through its setter, so a null userName or loweredUserName
            // throws partway through construction, before the object is returned.
            aspnet_Users.ApplicationId = applicationId;
            aspnet_Users.UserId = userId;
            aspnet_Users.UserName = userName;
            aspnet_Users.LoweredUserName = loweredUserName;
            // bool and DateTime parameters have no null case, so these two assignments cannot fail
            // validation.
            aspnet_Users.IsAnonymous = isAnonymous;
            aspnet_Users.LastActivityDate = lastActivityDate;
            // The returned user belongs to no context and has no related entities loaded or set.
            return aspnet_Users;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            // Returns the stored application id with no lookup; the related application object is
            // reached through aspnet_Applications instead.
            get
            {
                return _ApplicationId;
            }
            set
            {
                // There is no equality check, so even assigning the current value reports a
                // change.
                this.ReportPropertyChanging("ApplicationId");
                // A Guid has no null case, so the value is stored as given.
                this._ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApplicationId");
            }
        }
        /// <summary>
        /// Backing field for ApplicationId. The class does not keep it in step with the
        /// aspnet_Applications reference.
        /// </summary>
        private global::System.Guid _ApplicationId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UserId
        {
            // UserId is the entity key, as its attribute marks with EntityKeyProperty=true.
            get
            {
                return _UserId;
            }
            set
            {
                // Only this key setter compares before writing; the other setters in this type
                // always notify. Assigning the current UserId therefore raises nothing.
                if (_UserId != value)
                {
                    this.ReportPropertyChanging("UserId");
                    // Notification and write happen only inside the branch, so Changing and
                    // Changed always pair around a real change.
                    this._UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserId");
                }
            }
        }
        /// <summary>
        /// Backing field for the key.
        /// </summary>
        private global::System.Guid _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            // Returns the name exactly as stored; no casing is applied.
            get
            {
                return _UserName;
            }
            set
            {
                // Every assignment reports a change, even one that repeats the current name.
                this.ReportPropertyChanging("UserName");
                // The false argument makes UserName required, so null throws; an empty string is
                // accepted.
                this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
            }
        }
        /// <summary>
        /// Backing field for UserName.
        /// </summary>
        private string _UserName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LoweredUserName
        {
            get
            {
                return _LoweredUserName;
            }
            // Setting UserName does not update this value and this setter does not read UserName,
            // so callers keep both in line themselves.
            set
            {
                this.ReportPropertyChanging("LoweredUserName");
                // Required like UserName. Any non-null string is accepted, lowercase or not.
                this._LoweredUserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredUserName");
            }
        }
        /// <summary>
        /// Backing field for LoweredUserName.
        /// </summary>
        private string _LoweredUserName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileAlias
        {
            // Returns null when no alias was ever set, since neither the factory nor any other
            // member assigns one.
            get
            {
                return _MobileAlias;
            }
            set
            {
                // Like the other scalar setters, it reports a change on every assignment,
                // including null to null.
                this.ReportPropertyChanging("MobileAlias");
                // The true argument is the only nullable flag passed for a string in this type, so
                // null is stored instead of throwing.
                this._MobileAlias = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MobileAlias");
            }
        }
        /// <summary>
        /// Backing field for MobileAlias; it defaults to null.
        /// </summary>
        private string _MobileAlias;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAnonymous
        {
            get
            {
                return _IsAnonymous;
            }
            // There is no equality check, so assigning the current flag still raises both
            // notifications.
            set
            {
                this.ReportPropertyChanging("IsAnonymous");
                // A bool has no null case, so SetValidValue stores the flag as given.
                this._IsAnonymous = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsAnonymous");
            }
        }
        /// <summary>
        /// Backing field for IsAnonymous; it is false until set.
        /// </summary>
        private bool _IsAnonymous;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastActivityDate
        {
            get
            {
                return _LastActivityDate;
            }
            // Every write is reported, so updating the time with an identical value still marks
            // the property as changed in the tracker.
            set
            {
                this.ReportPropertyChanging("LastActivityDate");
                // A DateTime has no null case, so the value is stored as given.
                this._LastActivityDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastActivityDate");
            }
        }
        /// <summary>
        /// Backing field for LastActivityDate.
        /// </summary>
        private global::System.DateTime _LastActivityDate;
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Applications")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Due.Data.aspnet_Applications aspnet_Applications
        {
            // Uses a different relationship name from the application link in aspnet_Paths, though
            // both target aspnet_Applications. Each string must match its own model attribute.
            get
            {
                // Value is null when no application is set or the reference has not been loaded;
                // reading it does not load it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Applications>("Due.Data.FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Applications").Value;
            }
            // Assigning an application retargets the relationship, and assigning null removes the
            // link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Applications>("Due.Data.FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Applications").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Due.Data.aspnet_Applications> aspnet_ApplicationsReference
        {
            // Returns the EntityReference for the application, which callers can Load or use to
            // read the related key.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Applications>("Due.Data.FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Applications");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place; a
                // non-null one is installed with InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Due.Data.aspnet_Applications>("Due.Data.FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "aspnet_UsersInRoles", "aspnet_Roles")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.aspnet_Roles> aspnet_Roles
        {
            // The relationship here is named aspnet_UsersInRoles in the attribute rather than
            // after a foreign key. The getter qualifies that name with Due.Data.
            get
            {
                // Adding a role to this collection or removing one from it changes the
                // aspnet_UsersInRoles relationship for this user.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.aspnet_Roles>("Due.Data.aspnet_UsersInRoles", "aspnet_Roles");
            }
            set
            {
                // A null assignment is ignored; only a non-null collection reaches
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.aspnet_Roles>("Due.Data.aspnet_UsersInRoles", "aspnet_Roles", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Pr__UserI__70B04351", "aspnet_Profile")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Due.Data.aspnet_Profile aspnet_Profile
        {
            // The profile is reached through a reference rather than a collection, so at most one
            // profile is exposed per user.
            get
            {
                // Returns null when no profile is set or the reference has not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Profile>("Due.Data.FK__aspnet_Pr__UserI__70B04351", "aspnet_Profile").Value;
            }
            // Assigning a profile retargets the relationship, and assigning null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Profile>("Due.Data.FK__aspnet_Pr__UserI__70B04351", "aspnet_Profile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Due.Data.aspnet_Profile> aspnet_ProfileReference
        {
            // Returns the EntityReference for the profile, which callers can Load explicitly.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Profile>("Due.Data.FK__aspnet_Pr__UserI__70B04351", "aspnet_Profile");
            }
            set
            {
                // Null is ignored, as in the other navigation setters.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Due.Data.aspnet_Profile>("Due.Data.FK__aspnet_Pr__UserI__70B04351", "aspnet_Profile", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Pe__UserI__6079DB88", "aspnet_PersonalizationPerUser")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            // This collection uses a different relationship name from the one aspnet_Paths uses
            // for the same entity type; both strings must match their own attributes.
            get
            {
                // Adding to or removing from this collection changes which personalization rows
                // belong to this user.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.aspnet_PersonalizationPerUser>("Due.Data.FK__aspnet_Pe__UserI__6079DB88", "aspnet_PersonalizationPerUser");
            }
            set
            {
                // Only a non-null collection is installed; a null assignment leaves the current
                // one in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.aspnet_PersonalizationPerUser>("Due.Data.FK__aspnet_Pe__UserI__6079DB88", "aspnet_PersonalizationPerUser", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolServerCommandsQueue_Users", "SyncToolServerCommandsQueue")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.SyncToolServerCommandsQueue> SyncToolServerCommandsQueues
        {
            // The property name is plural, but the role name in the attribute and the getter is
            // the singular SyncToolServerCommandsQueue, and the getter must use the role name.
            get
            {
                // Returns the command-queue entries related to this user through
                // FK_SyncToolServerCommandsQueue_Users.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.SyncToolServerCommandsQueue>("Due.Data.FK_SyncToolServerCommandsQueue_Users", "SyncToolServerCommandsQueue");
            }
            set
            {
                // Null is ignored; a non-null collection is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.SyncToolServerCommandsQueue>("Due.Data.FK_SyncToolServerCommandsQueue_Users", "SyncToolServerCommandsQueue", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolExecutedDownloadsOnServerCommandsQueue_DownloadersUsers", "SyncToolExecutedDownloadsOnServerCommandsQueue")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.SyncToolExecutedDownloadsOnServerCommandsQueue> SyncToolExecutedDownloadsOnServerCommandsQueues
        {
            // The relationship string is long, and both the attribute and every call below must
            // repeat it exactly; a typo in one copy fails at run time rather than at compile time.
            get
            {
                // Returns the executed-download entries related to this user through that
                // relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.SyncToolExecutedDownloadsOnServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_DownloadersUsers", "SyncToolExecutedDownloadsOnServerCommandsQueue");
            }
            set
            {
                // Null is ignored here too; only a non-null collection is installed.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.SyncToolExecutedDownloadsOnServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_DownloadersUsers", "SyncToolExecutedDownloadsOnServerCommandsQueue", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolHooksExclusionsSchemasServerCommands_Users", "SyncToolHooksExclusionsSchemasServerCommands")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.SyncToolHooksExclusionsSchemasServerCommand> SyncToolHooksExclusionsSchemasServerCommands
        {
            // Here the element type is the singular SyncToolHooksExclusionsSchemasServerCommand,
            // while the role name and the property are plural.
            get
            {
                // The role string passed here is the plural
                // SyncToolHooksExclusionsSchemasServerCommands from the attribute, not the class
                // name.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.SyncToolHooksExclusionsSchemasServerCommand>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users", "SyncToolHooksExclusionsSchemasServerCommands");
            }
            set
            {
                // As in every navigation setter in these files, a null assignment does nothing.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.SyncToolHooksExclusionsSchemasServerCommand>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_Users", "SyncToolHooksExclusionsSchemasServerCommands", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
