/*
 * Each SyncToolExportCommandsQueue object is an entity for a queued export command, identified by
 * a single Int32 ID and carrying the target table's schema and name, an integer Type, string
 * Content, an integer ExportState and optional export results. The factory fills every
 * non-nullable member through its setter, while ExportDate, ExportResponse and ExportResponseCode
 * stay null until they are set. ID is the only setter with an equality guard; all the others
 * report a change on every assignment, and the non-nullable strings reject null even on their
 * first assignment.
 */
namespace Due.Data {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolExportCommandsQueue")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SyncToolExportCommandsQueue : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new SyncToolExportCommandsQueue object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="tableSchema">Initial value of the TableSchema property.</param>
        /// <param name="tableName">Initial value of the TableName property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="content">Initial value of the Content property.</param>
        /// <param name="exportState">Initial value of the ExportState property.</param>
        public static SyncToolExportCommandsQueue CreateSyncToolExportCommandsQueue(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String tableSchema, global::System.String tableName, global::System.Int32 type, global::System.String content, global::System.Int32 exportState) {
            // Because the string setters here have no guard, a null tableSchema, tableName or
            // content throws at its own assignment after the earlier members have been stored on
            // an object that is then never returned; for example, a null content fails only after
            // Type has been set.
            SyncToolExportCommandsQueue syncToolExportCommandsQueue = new SyncToolExportCommandsQueue();
            // An id of 0 equals the default field, so the guard skips the setter and the key stays
            // 0 without any hook calls.
            syncToolExportCommandsQueue.ID = id;
            syncToolExportCommandsQueue.CreatedOn = createdOn;
            syncToolExportCommandsQueue.CreatedBy = createdBy;
            syncToolExportCommandsQueue.UpdatedOn = updatedOn;
            syncToolExportCommandsQueue.UpdatedBy = updatedBy;
            syncToolExportCommandsQueue.TableSchema = tableSchema;
            syncToolExportCommandsQueue.TableName = tableName;
            syncToolExportCommandsQueue.Type = type;
            syncToolExportCommandsQueue.Content = content;
            syncToolExportCommandsQueue.ExportState = exportState;
            // The returned object is not attached to any context; adding it to one is left to the
            // caller.
            return syncToolExportCommandsQueue;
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
                // ID is the only key member here and the only setter that checks for an unchanged
                // value, so reassigning the current ID is harmless even on a tracked entity.
                if (_ID != value) {
                    // The Changing hook runs first, so an implementation elsewhere in the partial
                    // class can veto a new ID before the tracker sees it.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                // Unguarded: both hooks and both notifications run on every write, including one
                // that repeats the current CreatedOn.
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
        public global::System.Int32 CreatedBy {
            get {
                return _CreatedBy;
            }
            set {
                // CreatedBy is an Int32 in this entity and, as a non-key member, it may be changed
                // on a tracked entity without a key-change error.
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private global::System.Int32 _CreatedBy;
        partial void OnCreatedByChanging(global::System.Int32 value);
        partial void OnCreatedByChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UpdatedOn {
            get {
                return _UpdatedOn;
            }
            set {
                // UpdatedOn is a non-key member, so unlike the key-bound version in the
                // excluded-tables entity it can be updated on an attached row.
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
        public global::System.Int32 UpdatedBy {
            get {
                return _UpdatedBy;
            }
            set {
                // Same unguarded pattern; every assignment is reported, whatever the value.
                OnUpdatedByChanging(value);
                ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedBy");
                OnUpdatedByChanged();
            }
        }
        private global::System.Int32 _UpdatedBy;
        partial void OnUpdatedByChanging(global::System.Int32 value);
        partial void OnUpdatedByChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TableSchema {
            get {
                return _TableSchema;
            }
            set {
                OnTableSchemaChanging(value);
                ReportPropertyChanging("TableSchema");
                // Null is rejected here even on the first assignment, because no guard comes
                // before SetValidValue(value, false).
                _TableSchema = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TableSchema");
                OnTableSchemaChanged();
            }
        }
        private global::System.String _TableSchema;
        partial void OnTableSchemaChanging(global::System.String value);
        partial void OnTableSchemaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TableName {
            get {
                return _TableName;
            }
            set {
                OnTableNameChanging(value);
                ReportPropertyChanging("TableName");
                // TableName follows the same rule as TableSchema: non-nullable, not part of the
                // key, and reported on every write.
                _TableName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TableName");
                OnTableNameChanged();
            }
        }
        private global::System.String _TableName;
        partial void OnTableNameChanging(global::System.String value);
        partial void OnTableNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Type {
            get {
                return _Type;
            }
            set {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                // Type is a bare Int32 with no range check in this class, so any value, negative
                // ones included, is stored as given.
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.Int32 _Type;
        partial void OnTypeChanging(global::System.Int32 value);
        partial void OnTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Content {
            get {
                return _Content;
            }
            set {
                OnContentChanging(value);
                ReportPropertyChanging("Content");
                // Content is required: null throws through SetValidValue(value, false), and no
                // length or format check is made here.
                _Content = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Content");
                OnContentChanged();
            }
        }
        private global::System.String _Content;
        partial void OnContentChanging(global::System.String value);
        partial void OnContentChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ExportDate {
            get {
                return _ExportDate;
            }
            set {
                OnExportDateChanging(value);
                ReportPropertyChanging("ExportDate");
                // The Nullable<DateTime> overload of SetValidValue accepts null, so ExportDate can
                // be cleared as well as set.
                _ExportDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExportDate");
                OnExportDateChanged();
            }
        }
        /// <summary>
        /// Holds null on a newly created command, because the factory never assigns it.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ExportDate;
        partial void OnExportDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnExportDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ExportState {
            get {
                return _ExportState;
            }
            set {
                OnExportStateChanging(value);
                ReportPropertyChanging("ExportState");
                // ExportState is stored as a plain Int32; this class enforces no order of states,
                // so any value can replace any other.
                _ExportState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExportState");
                OnExportStateChanged();
            }
        }
        /// <summary>
        /// The backing field is set only through the setter above, so every change to it passes
        /// through the hooks.
        /// </summary>
        private global::System.Int32 _ExportState;
        partial void OnExportStateChanging(global::System.Int32 value);
        partial void OnExportStateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ExportResponse {
            get {
                return _ExportResponse;
            }
            set {
                OnExportResponseChanging(value);
                ReportPropertyChanging("ExportResponse");
                // Passing true allows null, which matches IsNullable=true; unlike Content, the
                // response can be cleared back to null at any time.
                _ExportResponse = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponse");
                OnExportResponseChanged();
            }
        }
        private global::System.String _ExportResponse;
        partial void OnExportResponseChanging(global::System.String value);
        partial void OnExportResponseChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ExportResponseCode {
            get {
                return _ExportResponseCode;
            }
            set {
                OnExportResponseCodeChanging(value);
                ReportPropertyChanging("ExportResponseCode");
                // ExportResponseCode is held as text rather than as a number, and nothing here
                // parses or checks it.
                _ExportResponseCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponseCode");
                OnExportResponseCodeChanged();
            }
        }
        private global::System.String _ExportResponseCode;
        /// <summary>
        /// As with every member, the Changing hook receives the incoming value before it is stored,
        /// and the Changed hook runs after the tracker has been notified.
        /// </summary>
        partial void OnExportResponseCodeChanging(global::System.String value);
        partial void OnExportResponseCodeChanged();

        #endregion
    }
}
