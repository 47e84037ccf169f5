/*
 * Represents one exclusion record as an Entity Framework EntityObject: a table named by
 * TableSchema and TableName, audit stamps, a SchemaID, and a navigation reference to a
 * SyncToolHooksExclusionsSchema through the
 * FK_SyncToolHooksExclusions_SyncToolHooksExclusionsSchemas relationship. Both navigation
 * properties go through the RelationshipManager, so the object keeps no field of its own for the
 * related schema. Only ID is a key member and guarded against unchanged values; every other scalar
 * setter reports each assignment. CreateSyncToolHooksExclusion sets the eight scalar members and
 * leaves the reference empty.
 */
namespace Due.Data
{
    /// <summary>
    /// The EntityType representing the SyncToolHooksExclusion ItemType.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolHooksExclusion")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SyncToolHooksExclusion : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Foreign Keys
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolHooksExclusions_SyncToolHooksExclusionsSchemas", "SyncToolHooksExclusionsSchema")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SyncToolHooksExclusionsSchema SyncToolHooksExclusionsSchema
        {
            get
            {
                // Looks up the EntityReference for the schema end of the relationship and returns
                // its Value. The result is null when no schema has been attached or loaded yet;
                // calling Load on SyncToolHooksExclusionsSchemaReference fetches it for a tracked
                // entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Due.Data.SyncToolHooksExclusionsSchema>("Due.Data.FK_SyncToolHooksExclusions_SyncToolHooksExclusionsSchemas", "SyncToolHooksExclusionsSchema").Value;
            }
            // Assigning sets the reference's Value, so the RelationshipManager records the new
            // link. Assigning null removes the link, unlike the Reference setter below, which
            // ignores null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Due.Data.SyncToolHooksExclusionsSchema>("Due.Data.FK_SyncToolHooksExclusions_SyncToolHooksExclusionsSchemas", "SyncToolHooksExclusionsSchema").Value = value;
            }
        }
        /// <summary>
        /// <para>No Metadata Documentation available.</para>
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SyncToolHooksExclusionsSchema> SyncToolHooksExclusionsSchemaReference
        {
            // Exposes the EntityReference itself, so callers can call Load, check IsLoaded or set
            // an EntityKey. Browsable(false) hides it from designer property grids.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Due.Data.SyncToolHooksExclusionsSchema>("Due.Data.FK_SyncToolHooksExclusions_SyncToolHooksExclusionsSchemas", "SyncToolHooksExclusionsSchema");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is handed to
                // InitializeRelatedReference so this entity adopts it, a path DataContract
                // deserialization can take since the member carries DataMember. The relationship
                // and role strings must match those in the getter, or the manager resolves a
                // different end.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Due.Data.SyncToolHooksExclusionsSchema>("Due.Data.FK_SyncToolHooksExclusions_SyncToolHooksExclusionsSchemas", "SyncToolHooksExclusionsSchema", value);
                }
            }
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
                // ID is the only key member here and the only guarded setter. An unchanged value
                // skips both hooks and both reports, which also keeps an identical reassignment
                // away from the tracker's key check.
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
        /// There are no comments for SchemaID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SchemaID
        {
            get
            {
                return _SchemaID;
            }
            set
            {
                // SchemaID is stored as a plain int. This setter writes only the int and reports
                // it; it does not go through the RelationshipManager.
                OnSchemaIDChanging(value);
                ReportPropertyChanging("SchemaID");
                _SchemaID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SchemaID");
                OnSchemaIDChanged();
            }
        }
        private int _SchemaID;
        partial void OnSchemaIDChanging(int value);
        partial void OnSchemaIDChanged();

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
                // CreatedOn is not a key member in this class, so there is no equality check: each
                // assignment runs both hooks and both change reports, even for the same DateTime.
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
                // CreatedBy follows the same unguarded pattern; any int is stored.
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
                // UpdatedOn has no guard either; its value passes through SetValidValue unchanged.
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
        public string TableSchema
        {
            get
            {
                return _TableSchema;
            }
            set
            {
                // Passing false makes SetValidValue throw ConstraintException for null, after
                // ReportPropertyChanging has run. With no guard, even a fresh instance rejects
                // null here.
                OnTableSchemaChanging(value);
                ReportPropertyChanging("TableSchema");
                _TableSchema = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TableSchema");
                OnTableSchemaChanged();
            }
        }
        private string _TableSchema;
        partial void OnTableSchemaChanging(string value);
        partial void OnTableSchemaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                // TableName has the same non-null rule as TableSchema; an empty string is
                // accepted.
                OnTableNameChanging(value);
                ReportPropertyChanging("TableName");
                _TableName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TableName");
                OnTableNameChanged();
            }
        }
        private string _TableName;
        partial void OnTableNameChanging(string value);
        partial void OnTableNameChanged();

        #endregion


        /// <summary>
        /// Create a new SyncToolHooksExclusion object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="schemaID">Initial value of the SchemaID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="tableSchema">Initial value of the TableSchema property.</param>
        /// <param name="tableName">Initial value of the TableName property.</param>
        public static SyncToolHooksExclusion CreateSyncToolHooksExclusion(int id, int schemaID, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy, string tableSchema, string tableName)
        {
            // Assignments run in parameter order. A null tableSchema or tableName throws in its
            // setter after the earlier members are set, and the partly filled object is never
            // returned. The factory sets no navigation reference, so SyncToolHooksExclusionsSchema
            // stays null. Passing id 0 leaves ID untouched, because it equals the default.
            SyncToolHooksExclusion syncToolHooksExclusion = new SyncToolHooksExclusion();
            syncToolHooksExclusion.ID = id;
            syncToolHooksExclusion.SchemaID = schemaID;
            syncToolHooksExclusion.CreatedOn = createdOn;
            syncToolHooksExclusion.CreatedBy = createdBy;
            syncToolHooksExclusion.UpdatedOn = updatedOn;
            syncToolHooksExclusion.UpdatedBy = updatedBy;
            syncToolHooksExclusion.TableSchema = tableSchema;
            syncToolHooksExclusion.TableName = tableName;
            return syncToolHooksExclusion;
        }
    }
}
