/*
 * An Entity Framework entity for an application record, with a name, a lowered name, a Guid key,
 * an optional description and four related collections. Every scalar setter runs the same ordered
 * sequence: a partial "Changing" hook, ReportPropertyChanging, validation and storage through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial "Changed" hook. This lets
 * the change tracker record the old and new values. The navigation properties hold no fields of
 * their own. They fetch or initialise their collections through the RelationshipManager, keyed by
 * the relationship name in each attribute.
 */
namespace Due.Data
{

    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_Applications")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class aspnet_Applications : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new aspnet_Applications object.
        /// </summary>
        /// <param name="applicationName">Initial value of the ApplicationName property.</param>
        /// <param name="loweredApplicationName">Initial value of the LoweredApplicationName property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        public static aspnet_Applications Createaspnet_Applications(global::System.String applicationName, global::System.String loweredApplicationName, global::System.Guid applicationId)
        {
            // The three non-nullable properties are assigned through their setters, so validation
            // and change notifications run as they would for any edit. Description is left null,
            // which its mapping allows. A null applicationName or loweredApplicationName makes
            // SetValidValue throw before the object is returned.
            aspnet_Applications aspnet_Applications = new aspnet_Applications();
            aspnet_Applications.ApplicationName = applicationName;
            aspnet_Applications.LoweredApplicationName = loweredApplicationName;
            aspnet_Applications.ApplicationId = applicationId;
            return aspnet_Applications;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                // The Changing hook sees the incoming value while the field still holds the old
                // one. ReportPropertyChanging must also precede the assignment so the tracker can
                // capture the original value.
                OnApplicationNameChanging(value);
                ReportPropertyChanging("ApplicationName");
                // Passing false marks the value as non-nullable, so a null throws here. By then
                // ReportPropertyChanging has already fired, but the field keeps its old value.
                _ApplicationName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicationName");
                OnApplicationNameChanged();
            }
        }
        /// <summary>
        /// This field is null until the factory or a setter assigns it.
        /// </summary>
        private global::System.String _ApplicationName;
        /// <summary>
        /// A partial method with no implementing declaration elsewhere in the class is never
        /// called, so these hooks do nothing unless another part of the partial class defines them.
        /// </summary>
        partial void OnApplicationNameChanging(global::System.String value);
        partial void OnApplicationNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LoweredApplicationName
        {
            get
            {
                return _LoweredApplicationName;
            }
            set
            {
                OnLoweredApplicationNameChanging(value);
                ReportPropertyChanging("LoweredApplicationName");
                // Nothing in this class derives this value from ApplicationName or keeps the two
                // in step. Callers must set both themselves, for example "MyApp" and "myapp".
                _LoweredApplicationName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LoweredApplicationName");
                OnLoweredApplicationNameChanged();
            }
        }
        private global::System.String _LoweredApplicationName;
        partial void OnLoweredApplicationNameChanging(global::System.String value);
        partial void OnLoweredApplicationNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // Only the key setter compares before acting. Assigning the Guid it already holds
                // raises no hooks and no notifications, while any other setter reports a change
                // even for an identical value.
                if (_ApplicationId != value)
                {
                    OnApplicationIdChanging(value);
                    ReportPropertyChanging("ApplicationId");
                    // The Guid overload of SetValidValue has no nullability flag, because a Guid
                    // cannot be null.
                    _ApplicationId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ApplicationId");
                    OnApplicationIdChanged();
                }
            }
        }
        private global::System.Guid _ApplicationId;
        partial void OnApplicationIdChanging(global::System.Guid value);
        partial void OnApplicationIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // Passing true lets null through, matching IsNullable=true on the mapping, so
                // Description can be cleared.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Me__Appli__4101302F", "aspnet_Membership")]
        public EntityCollection<aspnet_Membership> aspnet_Membership
        {
            get
            {
                // The first argument must equal the namespace plus the relationship name in the
                // attribute above, and the second names the target role. If either differs, the
                // RelationshipManager cannot resolve the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Membership>("Due.Data.FK__aspnet_Me__Appli__4101302F", "aspnet_Membership");
            }
            set
            {
                // A null assignment is ignored, so setting the property to null leaves the
                // existing collection in place. Only a non-null collection is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Membership>("Due.Data.FK__aspnet_Me__Appli__4101302F", "aspnet_Membership", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Pa__Appli__55FC4D15", "aspnet_Paths")]
        public EntityCollection<aspnet_Paths> aspnet_Paths
        {
            get
            {
                // This follows the same pattern as aspnet_Membership, but for the paths
                // relationship. Reading the property yields the collection the RelationshipManager
                // tracks for this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Paths>("Due.Data.FK__aspnet_Pa__Appli__55FC4D15", "aspnet_Paths");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Paths>("Due.Data.FK__aspnet_Pa__Appli__55FC4D15", "aspnet_Paths", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Ro__Appli__2DEE5BBB", "aspnet_Roles")]
        public EntityCollection<aspnet_Roles> aspnet_Roles
        {
            get
            {
                // This is the roles relationship. As with the other collections, the property
                // reads through the RelationshipManager rather than a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Roles>("Due.Data.FK__aspnet_Ro__Appli__2DEE5BBB", "aspnet_Roles");
            }
            set
            {
                // As in the other navigation setters, a null assignment does not clear the roles
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Roles>("Due.Data.FK__aspnet_Ro__Appli__2DEE5BBB", "aspnet_Roles", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Users")]
        public EntityCollection<aspnet_Users> aspnet_Users
        {
            get
            {
                // The users relationship resolves the same way as the other three. The
                // relationship name string must stay identical to the one in the attribute.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Users>("Due.Data.FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Users");
            }
            set
            {
                // A non-null users collection is handed to the RelationshipManager. A null
                // assignment is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Users>("Due.Data.FK__aspnet_Us__Appli__1DB7F3F2", "aspnet_Users", value);
                }
            }
        }

        #endregion

    }
}
