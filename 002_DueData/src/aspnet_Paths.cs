/*
 * Defines the Entity Framework entity object for the aspnet_Paths entity type. Each row holds a
 * path string and its lowered form, is keyed by PathId and is tied to an application id. Every
 * scalar setter wraps its write in ReportPropertyChanging and ReportPropertyChanged so the change
 * tracker and any PropertyChanged listeners see it, and passes the value through
 * StructuralObject.SetValidValue. The navigation properties keep no fields of their own. Each one
 * looks up the relationship manager by the model's relationship and role names to reach one
 * related application or the collection of per-user personalization rows.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_Paths")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class aspnet_Paths : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new aspnet_Paths object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="pathId">Initial value of the PathId property.</param>
        /// <param name="path">Initial value of the Path property.</param>
        /// <param name="loweredPath">Initial value of the LoweredPath property.</param>
        public static aspnet_Paths Createaspnet_Paths(global::System.Guid applicationId, global::System.Guid pathId, string path, string loweredPath)
        {
            // Builds the entity through the public setters rather than the fields, so each value
            // gets the same null check and change notifications as a later assignment. A null path
            // or loweredPath throws here, before any object is returned.
            aspnet_Paths aspnet_Paths = new aspnet_Paths();
            // The four values are independent, so the order of these assignments does not matter;
            // no setter reads another property.
            aspnet_Paths.ApplicationId = applicationId;
            aspnet_Paths.PathId = pathId;
            aspnet_Paths.Path = path;
            aspnet_Paths.LoweredPath = loweredPath;
            // The returned object belongs to no context until the caller adds or attaches it.
            return aspnet_Paths;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            // Returns the backing field as stored, with no check or conversion.
            get
            {
                return _ApplicationId;
            }
            set
            {
                // Raised before the write so the change tracker learns of the pending change.
                // ApplicationId has no equality check, so even assigning the current value reports
                // a change.
                this.ReportPropertyChanging("ApplicationId");
                // A Guid has no null case, so SetValidValue stores the value as given.
                this._ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ApplicationId");
            }
        }
        /// <summary>
        /// The setter is the only path that raises notifications; writing this field directly from
        /// elsewhere in the class bypasses change tracking.
        /// </summary>
        private global::System.Guid _ApplicationId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid PathId
        {
            // PathId is the entity key, as its EdmScalarProperty attribute marks with
            // EntityKeyProperty=true.
            get
            {
                return _PathId;
            }
            set
            {
                // Unlike the non-key setters, this one does nothing when the value is unchanged,
                // so reassigning the same key raises no change events.
                if (_PathId != value)
                {
                    this.ReportPropertyChanging("PathId");
                    // Changing and Changed are raised only inside this branch, so they always come
                    // in a pair around an actual write.
                    this._PathId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PathId");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; the getter returns it directly.
        /// </summary>
        private global::System.Guid _PathId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Path
        {
            get
            {
                return _Path;
            }
            // Every assignment reports a change, even one that repeats the current string.
            set
            {
                this.ReportPropertyChanging("Path");
                // The false argument marks the property as non-nullable, so a null string throws
                // instead of being stored. An empty string passes the check.
                this._Path = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Path");
            }
        }
        /// <summary>
        /// Backing field for Path; it holds null only before the first assignment.
        /// </summary>
        private string _Path;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LoweredPath
        {
            get
            {
                return _LoweredPath;
            }
            // Setting Path leaves this property unchanged and setting this property leaves Path
            // unchanged, so callers assign both.
            set
            {
                this.ReportPropertyChanging("LoweredPath");
                // Null is rejected here as it is for Path. No check ties the value to the
                // lowercase form of Path; a caller can store any string.
                this._LoweredPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredPath");
            }
        }
        /// <summary>
        /// Backing field for LoweredPath.
        /// </summary>
        private string _LoweredPath;
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Pa__Appli__55FC4D15", "aspnet_Applications")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Due.Data.aspnet_Applications aspnet_Applications
        {
            get
            {
                // Returns the related application through the relationship manager. The first
                // string must be the relationship name from the attribute above, qualified with
                // Due.Data, and the second must be its role name; a mismatch fails at run time
                // rather than at compile time. Value is null when no application is set or it has
                // not been loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Applications>("Due.Data.FK__aspnet_Pa__Appli__55FC4D15", "aspnet_Applications").Value;
            }
            // Assigning an application replaces the relationship's target, and assigning null
            // removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Applications>("Due.Data.FK__aspnet_Pa__Appli__55FC4D15", "aspnet_Applications").Value = value;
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
                // Exposes the EntityReference itself, through which callers can call Load or read
                // the related key without going through Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.aspnet_Applications>("Due.Data.FK__aspnet_Pa__Appli__55FC4D15", "aspnet_Applications");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place. A
                // non-null one is installed into the relationship manager with
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Due.Data.aspnet_Applications>("Due.Data.FK__aspnet_Pa__Appli__55FC4D15", "aspnet_Applications", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK__aspnet_Pe__PathI__5F85B74F", "aspnet_PersonalizationPerUser")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            get
            {
                // Returns the collection of per-user personalization rows for this path. Adding to
                // it or removing from it changes the relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.aspnet_PersonalizationPerUser>("Due.Data.FK__aspnet_Pe__PathI__5F85B74F", "aspnet_PersonalizationPerUser");
            }
            set
            {
                // As with the reference setter, null is ignored and a non-null collection is
                // handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.aspnet_PersonalizationPerUser>("Due.Data.FK__aspnet_Pe__PathI__5F85B74F", "aspnet_PersonalizationPerUser", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
