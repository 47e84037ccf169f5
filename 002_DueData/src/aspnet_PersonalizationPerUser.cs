/*
 * Defines an Entity Framework entity object for the Due.Data.aspnet_PersonalizationPerUser model
 * type. It holds a Guid key, optional path and user Guids, a required byte array of page settings
 * and a last-updated time, and it navigates to aspnet_Paths and aspnet_Users. Each scalar setter
 * wraps its write in ReportPropertyChanging and ReportPropertyChanged so that the inherited
 * EntityObject change tracking sees it. The navigation members read and write through the
 * RelationshipManager, using relationship and role strings that must match the attributes above
 * them. The static Create method fills every non-nullable member in one call.
 */
using System;

namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_PersonalizationPerUser")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class aspnet_PersonalizationPerUser : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new aspnet_PersonalizationPerUser object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="pageSettings">Initial value of the PageSettings property.</param>
        /// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
        public static aspnet_PersonalizationPerUser Createaspnet_PersonalizationPerUser(global::System.Guid id, byte[] pageSettings, global::System.DateTime lastUpdatedDate)
        {
            // Fills only the three members marked IsNullable=false, so PathId and UserId stay null
            // until set. Each assignment goes through its property setter, so a null pageSettings
            // throws from SetValidValue there and no entity is returned.
            aspnet_PersonalizationPerUser aspnet_PersonalizationPerUser = new aspnet_PersonalizationPerUser();
            aspnet_PersonalizationPerUser.Id = id;
            aspnet_PersonalizationPerUser.PageSettings = pageSettings;
            aspnet_PersonalizationPerUser.LastUpdatedDate = lastUpdatedDate;
            return aspnet_PersonalizationPerUser;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id is the entity key, and only a different Guid reaches the change-reporting
                // calls, so assigning the current Id again raises no notifications. The non-key
                // setters below have no such check and report even an unchanged value.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> PathId
        {
            get
            {
                return _PathId;
            }
            set
            {
                // This column is nullable, so SetValidValue accepts null here. Changing is
                // reported before the write and Changed after it, and that order lets the tracker
                // capture the old value before it is replaced.
                this.ReportPropertyChanging("PathId");
                this._PathId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PathId");
            }
        }
        private Nullable<global::System.Guid> _PathId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // Follows the same pattern as PathId. This scalar is declared separately from the
                // aspnet_Users navigation property further down.
                this.ReportPropertyChanging("UserId");
                this._UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserId");
            }
        }
        private Nullable<global::System.Guid> _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] PageSettings
        {
            get
            {
                // Unlike the other getters, this one reads the array through
                // StructuralObject.GetValidValue rather than returning the bare field.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_PageSettings);
            }
            set
            {
                this.ReportPropertyChanging("PageSettings");
                // The false argument marks the value as non-nullable, so assigning null throws a
                // ConstraintException before the field is written.
                this._PageSettings = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PageSettings");
            }
        }
        private byte[] _PageSettings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            set
            {
                // Stored exactly as given; nothing in this class sets the time itself, so callers
                // assign it whenever the settings change.
                this.ReportPropertyChanging("LastUpdatedDate");
                this._LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastUpdatedDate");
            }
        }
        private global::System.DateTime _LastUpdatedDate;

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Pe__PathI__5F85B74F", "aspnet_Paths")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Due.Data.aspnet_Paths aspnet_Paths
        {
            get
            {
                // Returns the Value of the single-valued reference found by relationship name and
                // role. The name here carries the Due.Data prefix, while the attribute above lists
                // the namespace and the name separately, and both must stay in step with the
                // model. XmlIgnore and SoapIgnore keep this property out of XML serialization, but
                // DataMember still includes it for data contract serialization.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Paths>("Due.Data.FK__aspnet_Pe__PathI__5F85B74F", "aspnet_Paths").Value;
            }
            // Assigning an entity links it through the same reference, and assigning null clears
            // the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Paths>("Due.Data.FK__aspnet_Pe__PathI__5F85B74F", "aspnet_Paths").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Due.Data.aspnet_Paths> aspnet_PathsReference
        {
            get
            {
                // Exposes the EntityReference itself, which carries Load, IsLoaded and the related
                // EntityKey. Browsable(false) keeps it out of designer property lists.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Paths>("Due.Data.FK__aspnet_Pe__PathI__5F85B74F", "aspnet_Paths");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is attached with
                // InitializeRelatedReference, which lets a data contract serializer restore this
                // DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Due.Data.aspnet_Paths>("Due.Data.FK__aspnet_Pe__PathI__5F85B74F", "aspnet_Paths", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Pe__UserI__6079DB88", "aspnet_Users")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Due.Data.aspnet_Users aspnet_Users
        {
            get
            {
                // Uses the same lookup as aspnet_Paths, but with the user relationship name and
                // role.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Users>("Due.Data.FK__aspnet_Pe__UserI__6079DB88", "aspnet_Users").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Users>("Due.Data.FK__aspnet_Pe__UserI__6079DB88", "aspnet_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Due.Data.aspnet_Users> aspnet_UsersReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Users>("Due.Data.FK__aspnet_Pe__UserI__6079DB88", "aspnet_Users");
            }
            set
            {
                // Null is ignored here too, so assigning null cannot detach the user. Clearing the
                // link goes through aspnet_Users instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Due.Data.aspnet_Users>("Due.Data.FK__aspnet_Pe__UserI__6079DB88", "aspnet_Users", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
    
}
