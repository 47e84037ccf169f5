/*
 * Each SyncToolExcludedTablesFromHook object is an Entity Framework entity whose identity is a
 * composite key of ten non-nullable scalar members; TableCompleteName is the only member outside
 * the key. The static factory fills all ten key members through their property setters, so each
 * value goes through the same validation and change reporting as any later assignment. Every
 * setter calls an optional partial Changing hook, notifies the change tracking inherited from
 * EntityObject, stores the validated value, notifies again and then calls the Changed hook. The
 * key setters skip all of that when the new value equals the old one, but the TableCompleteName
 * setter does not.
 */
namespace Due.Data {
    
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolExcludedTablesFromHook")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SyncToolExcludedTablesFromHook : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new SyncToolExcludedTablesFromHook object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="schemaID">Initial value of the SchemaID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="tableSchema">Initial value of the TableSchema property.</param>
        /// <param name="tableName">Initial value of the TableName property.</param>
        /// <param name="exclusionSchemaName">Initial value of the ExclusionSchemaName property.</param>
        /// <param name="exclusionSchemaShortDescription">Initial value of the ExclusionSchemaShortDescription property.</param>
        public static SyncToolExcludedTablesFromHook CreateSyncToolExcludedTablesFromHook(global::System.Int32 id, global::System.Int32 schemaID, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String tableSchema, global::System.String tableName, global::System.String exclusionSchemaName, global::System.String exclusionSchemaShortDescription) {
            // The object is built with the parameterless constructor and then filled member by
            // member; TableCompleteName is never assigned here, so a new object holds null in it
            // until a caller sets it.
            SyncToolExcludedTablesFromHook syncToolExcludedTablesFromHook = new SyncToolExcludedTablesFromHook();
            // The fresh object's key fields hold their defaults, so an id of 0 equals _ID and the
            // guarded setter does nothing, leaving 0 in place with no hook calls; any other id
            // goes through the full setter path.
            syncToolExcludedTablesFromHook.ID = id;
            syncToolExcludedTablesFromHook.SchemaID = schemaID;
            syncToolExcludedTablesFromHook.CreatedOn = createdOn;
            syncToolExcludedTablesFromHook.CreatedBy = createdBy;
            syncToolExcludedTablesFromHook.UpdatedOn = updatedOn;
            syncToolExcludedTablesFromHook.UpdatedBy = updatedBy;
            // For the four key strings the field starts as null, so passing null here meets the
            // equality guard (null != null is false) and the value stays null without reaching the
            // non-null check; only a later change from text to null reaches SetValidValue(value,
            // false) and throws.
            syncToolExcludedTablesFromHook.TableSchema = tableSchema;
            syncToolExcludedTablesFromHook.TableName = tableName;
            syncToolExcludedTablesFromHook.ExclusionSchemaName = exclusionSchemaName;
            syncToolExcludedTablesFromHook.ExclusionSchemaShortDescription = exclusionSchemaShortDescription;
            return syncToolExcludedTablesFromHook;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID {
            get {
                return _ID;
            }
            set {
                // The equality guard stops a reassignment of the current key value from reaching
                // the tracker; for example, setting ID to 7 when it already holds 7 raises no
                // notifications and calls neither hook.
                if (_ID != value) {
                    // The Changing hook runs before the tracker is told, so an implementation in
                    // another part of this partial class can throw to reject the value while the
                    // field and tracker state are still untouched.
                    OnIDChanging(value);
                    // ReportPropertyChanging must come before the field write and
                    // ReportPropertyChanged after it, so the tracker sees the old value and then
                    // the new one; because ID is a key member, Entity Framework rejects this
                    // change at this call for an entity that is attached and not newly added.
                    ReportPropertyChanging("ID");
                    // SetValidValue for a non-nullable Int32 returns its argument, so this is a
                    // plain store.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// The getter reads this field directly, so reading ID never raises notifications.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// If no other part of the partial class implements these hooks, the language removes the
        /// calls, and the setter then only reports to the tracker and stores the value.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SchemaID {
            get {
                return _SchemaID;
            }
            set {
                // SchemaID is another member of the composite key, so two objects that differ only
                // in SchemaID are different entities, and changing it on an attached entity is a
                // key change.
                if (_SchemaID != value) {
                    OnSchemaIDChanging(value);
                    ReportPropertyChanging("SchemaID");
                    _SchemaID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SchemaID");
                    OnSchemaIDChanged();
                }
            }
        }
        private global::System.Int32 _SchemaID;
        partial void OnSchemaIDChanging(global::System.Int32 value);
        partial void OnSchemaIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                // DateTime inequality compares ticks only and ignores Kind, so assigning the same
                // instant tagged Utc instead of Unspecified counts as equal and keeps the old
                // Kind.
                if (_CreatedOn != value) {
                    OnCreatedOnChanging(value);
                    ReportPropertyChanging("CreatedOn");
                    _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedOn");
                    OnCreatedOnChanged();
                }
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CreatedBy {
            get {
                return _CreatedBy;
            }
            set {
                // CreatedBy is a plain Int32 key member; nothing in this class links it to a user
                // entity.
                if (_CreatedBy != value) {
                    OnCreatedByChanging(value);
                    ReportPropertyChanging("CreatedBy");
                    _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedBy");
                    OnCreatedByChanged();
                }
            }
        }
        private global::System.Int32 _CreatedBy;
        partial void OnCreatedByChanging(global::System.Int32 value);
        partial void OnCreatedByChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UpdatedOn {
            get {
                return _UpdatedOn;
            }
            set {
                // UpdatedOn is part of the key as well, so recording a new update time on a
                // tracked row is a key change under the same rules as ID.
                if (_UpdatedOn != value) {
                    OnUpdatedOnChanging(value);
                    ReportPropertyChanging("UpdatedOn");
                    _UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedOn");
                    OnUpdatedOnChanged();
                }
            }
        }
        private global::System.DateTime _UpdatedOn;
        partial void OnUpdatedOnChanging(global::System.DateTime value);
        partial void OnUpdatedOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UpdatedBy {
            get {
                return _UpdatedBy;
            }
            set {
                // Like the other key setters, reassigning the current UpdatedBy value stops here
                // without any events.
                if (_UpdatedBy != value) {
                    OnUpdatedByChanging(value);
                    ReportPropertyChanging("UpdatedBy");
                    _UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedBy");
                    OnUpdatedByChanged();
                }
            }
        }
        private global::System.Int32 _UpdatedBy;
        partial void OnUpdatedByChanging(global::System.Int32 value);
        partial void OnUpdatedByChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TableSchema {
            get {
                return _TableSchema;
            }
            set {
                // String inequality compares the text ordinally, so an equal string from a
                // different instance is skipped, while a difference only in letter case counts as
                // a change and goes through.
                if (_TableSchema != value) {
                    OnTableSchemaChanging(value);
                    ReportPropertyChanging("TableSchema");
                    // SetValidValue with false throws when value is null, so once TableSchema
                    // holds text it cannot be set back to null.
                    _TableSchema = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TableSchema");
                    OnTableSchemaChanged();
                }
            }
        }
        private global::System.String _TableSchema;
        partial void OnTableSchemaChanging(global::System.String value);
        partial void OnTableSchemaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TableName {
            get {
                return _TableName;
            }
            set {
                // TableName follows the same rules as TableSchema: it is a key member, it is
                // compared by text, and it cannot go from text to null.
                if (_TableName != value) {
                    OnTableNameChanging(value);
                    ReportPropertyChanging("TableName");
                    _TableName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TableName");
                    OnTableNameChanged();
                }
            }
        }
        private global::System.String _TableName;
        partial void OnTableNameChanging(global::System.String value);
        partial void OnTableNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TableCompleteName {
            get {
                return _TableCompleteName;
            }
            set {
                // This non-key setter has no equality guard, so every assignment, even of the
                // current value, runs both hooks and both tracker notifications and can mark the
                // property as modified.
                OnTableCompleteNameChanging(value);
                ReportPropertyChanging("TableCompleteName");
                // Passing true allows null, which matches IsNullable=true on this member; null is
                // also the value it holds until something assigns it.
                _TableCompleteName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TableCompleteName");
                OnTableCompleteNameChanged();
            }
        }
        private global::System.String _TableCompleteName;
        partial void OnTableCompleteNameChanging(global::System.String value);
        partial void OnTableCompleteNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ExclusionSchemaName {
            get {
                return _ExclusionSchemaName;
            }
            set {
                // The guard means an unchanged ExclusionSchemaName never reaches the tracker,
                // which matters because a reported change to a key member of a tracked entity is
                // refused.
                if (_ExclusionSchemaName != value) {
                    OnExclusionSchemaNameChanging(value);
                    ReportPropertyChanging("ExclusionSchemaName");
                    // The non-null check applies only when the guard lets the call through, so a
                    // null-to-null assignment is silently accepted.
                    _ExclusionSchemaName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ExclusionSchemaName");
                    OnExclusionSchemaNameChanged();
                }
            }
        }
        private global::System.String _ExclusionSchemaName;
        partial void OnExclusionSchemaNameChanging(global::System.String value);
        partial void OnExclusionSchemaNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ExclusionSchemaShortDescription {
            get {
                return _ExclusionSchemaShortDescription;
            }
            set {
                // ExclusionSchemaShortDescription is the last of the ten key members; a change to
                // it changes the entity's identity in the same way as a change to ID.
                if (_ExclusionSchemaShortDescription != value) {
                    OnExclusionSchemaShortDescriptionChanging(value);
                    ReportPropertyChanging("ExclusionSchemaShortDescription");
                    // As with the other key strings, SetValidValue(value, false) rejects null only
                    // when the field currently holds text.
                    _ExclusionSchemaShortDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ExclusionSchemaShortDescription");
                    OnExclusionSchemaShortDescriptionChanged();
                }
            }
        }
        private global::System.String _ExclusionSchemaShortDescription;
        /// <summary>
        /// These hooks bracket the whole change in the same order as for every other member:
        /// Changing before any state moves, Changed after the tracker has been told.
        /// </summary>
        partial void OnExclusionSchemaShortDescriptionChanging(global::System.String value);
        partial void OnExclusionSchemaShortDescriptionChanged();

        #endregion
    
    }

    #endregion
    
}
