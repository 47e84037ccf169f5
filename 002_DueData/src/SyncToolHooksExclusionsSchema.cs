/*
 * Represents a named record with a ShortDescription, an optional IsExcluded flag and audit stamps,
 * as an Entity Framework EntityObject. Through the RelationshipManager it exposes two related
 * collections: the SyncToolHooksExclusion objects linked by
 * FK_SyncToolHooksExclusions_SyncToolHooksExclusionsSchemas, the other end of
 * SyncToolHooksExclusion's reference, and SyncToolHooksExclusionsSchemasServerCommand objects
 * through a second relationship. Only ID is a key member, and only its setter skips unchanged
 * values. CreateSyncToolHooksExclusionsSchema sets the seven non-nullable members and leaves
 * IsExcluded null and both collections empty.
 */
namespace Due.Data
{
    /// <summary>
    /// The EntityType representing the SyncToolHooksExclusionsSchema ItemType.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolHooksExclusionsSchema")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SyncToolHooksExclusionsSchema : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Navigation Properties
        /// <summary>
        /// There are no comments for SyncToolHooksExclusions in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolHooksExclusions_SyncToolHooksExclusionsSchemas", "SyncToolHooksExclusion")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SyncToolHooksExclusion> SyncToolHooksExclusions
        {
            get
            {
                // Returns the EntityCollection for the exclusion end. On a tracked entity it holds
                // only exclusions already loaded or added, and Load fills it from the store.
                // Because both classes name the same relationship, adding an exclusion here also
                // sets that exclusion's SyncToolHooksExclusionsSchema to this object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Due.Data.SyncToolHooksExclusion>("Due.Data.FK_SyncToolHooksExclusions_SyncToolHooksExclusionsSchemas", "SyncToolHooksExclusion");
            }
            set
            {
                // Null is ignored. A non-null collection goes to InitializeRelatedCollection so
                // this entity adopts it, a path DataContract deserialization can take since the
                // member carries DataMember. XmlIgnore and SoapIgnore keep the collection out of
                // XML and SOAP serialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Due.Data.SyncToolHooksExclusion>("Due.Data.FK_SyncToolHooksExclusions_SyncToolHooksExclusionsSchemas", "SyncToolHooksExclusion", value);
                }
            }
        }

        /// <summary>
        /// There are no comments for SyncToolHooksExclusionsSchemasServerCommands in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolHooksExclusionsSchemasServerCommands_SyncToolHooksExclusionsSchemas", "SyncToolHooksExclusionsSchemasServerCommand")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SyncToolHooksExclusionsSchemasServerCommand> SyncToolHooksExclusionsSchemasServerCommands
        {
            get
            {
                // Uses the same lookup pattern for the second relationship. The role name passed
                // here must match that relationship's end in the model, or the RelationshipManager
                // cannot resolve it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Due.Data.SyncToolHooksExclusionsSchemasServerCommand>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_SyncToolHooksExclusionsSchemas", "SyncToolHooksExclusionsSchemasServerCommand");
            }
            set
            {
                // As with the exclusions collection, a null assignment leaves the current
                // collection in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Due.Data.SyncToolHooksExclusionsSchemasServerCommand>("Due.Data.FK_SyncToolHooksExclusionsSchemasServerCommands_SyncToolHooksExclusionsSchemas", "SyncToolHooksExclusionsSchemasServerCommand", value);
                }
            }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new SyncToolHooksExclusionsSchema object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="shortDescription">Initial value of the ShortDescription property.</param>
        public static SyncToolHooksExclusionsSchema CreateSyncToolHooksExclusionsSchema(int id, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy, string name, string shortDescription)
        {
            // Sets the members in parameter order. Both related collections start empty, since no
            // related objects are attached, and IsExcluded stays null. A null name or
            // shortDescription throws in its setter, so no object is returned.
            SyncToolHooksExclusionsSchema syncToolHooksExclusionsSchema = new SyncToolHooksExclusionsSchema();
            syncToolHooksExclusionsSchema.ID = id;
            syncToolHooksExclusionsSchema.CreatedOn = createdOn;
            syncToolHooksExclusionsSchema.CreatedBy = createdBy;
            syncToolHooksExclusionsSchema.UpdatedOn = updatedOn;
            syncToolHooksExclusionsSchema.UpdatedBy = updatedBy;
            syncToolHooksExclusionsSchema.Name = name;
            syncToolHooksExclusionsSchema.ShortDescription = shortDescription;
            return syncToolHooksExclusionsSchema;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID alone is guarded: reassigning the same value runs no hooks and reports
                // nothing, while any other value goes through the full notification sequence.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // CreatedOn is not a key member here, so each assignment, even of an equal
                // DateTime, runs both hooks and both change reports.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                // CreatedBy is stored as given, with no range check and no equality check.
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private int _CreatedBy;
        partial void OnCreatedByChanging(int value);
        partial void OnCreatedByChanged();
    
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
                // UpdatedOn is unguarded like CreatedOn, so reassigning the same time still counts
                // as a reported change.
                OnUpdatedOnChanging(value);
                ReportPropertyChanging("UpdatedOn");
                _UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedOn");
                OnUpdatedOnChanged();
            }
        }
        private global::System.DateTime _UpdatedOn;
        partial void OnUpdatedOnChanging(global::System.DateTime value);
        partial void OnUpdatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                // UpdatedBy accepts any int and is always reported.
                OnUpdatedByChanging(value);
                ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedBy");
                OnUpdatedByChanged();
            }
        }
        private int _UpdatedBy;
        partial void OnUpdatedByChanging(int value);
        partial void OnUpdatedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Passing false makes SetValidValue throw ConstraintException for a null Name. An
                // empty string passes, and nothing here checks that names are unique.
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortDescription
        {
            get
            {
                return _ShortDescription;
            }
            set
            {
                // ShortDescription has the same non-null rule as Name.
                OnShortDescriptionChanging(value);
                ReportPropertyChanging("ShortDescription");
                _ShortDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ShortDescription");
                OnShortDescriptionChanged();
            }
        }
        private string _ShortDescription;
        partial void OnShortDescriptionChanging(string value);
        partial void OnShortDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsExcluded
        {
            get
            {
                return _IsExcluded;
            }
            set
            {
                // Nullable<bool> has three states: true, false and null. A fresh or factory-made
                // instance holds null, so a check such as IsExcluded == true yields false for
                // null, while IsExcluded != false yields true.
                OnIsExcludedChanging(value);
                ReportPropertyChanging("IsExcluded");
                _IsExcluded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsExcluded");
                OnIsExcludedChanged();
            }
        }
        /// <summary>
        /// _IsExcluded starts null and is not set by the factory.
        /// </summary>
        private global::System.Nullable<bool> _IsExcluded;
        partial void OnIsExcludedChanging(global::System.Nullable<bool> value);
        partial void OnIsExcludedChanged();
        #endregion
    }
}
