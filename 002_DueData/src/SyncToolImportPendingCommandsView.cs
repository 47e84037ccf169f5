/*
 * Represents one row of the SyncToolImportPendingCommandsView entity set as an Entity Framework
 * EntityObject, carrying a queued command's content, its source client, its import state and its
 * type and state descriptions. The static factory fills the fifteen non-nullable properties, which
 * are also the fifteen properties flagged as the entity key. Each setter runs the same steps in
 * order: a partial hook, a change report to the tracker, a validated field write, a second change
 * report and a second hook. Key setters skip all of this when the new value equals the current
 * one. The three nullable non-key properties run it on every assignment.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="Due.Data", Name="SyncToolImportPendingCommandsView")]
    public partial class SyncToolImportPendingCommandsView : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SyncToolImportPendingCommandsView object.
        /// </summary>
        /// <param name="iD">Initial value of the ID property.</param>
        /// <param name="sourceQueueID">Initial value of the SourceQueueID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="content">Initial value of the Content property.</param>
        /// <param name="sourceClientID">Initial value of the SourceClientID property.</param>
        /// <param name="sourceClientName">Initial value of the SourceClientName property.</param>
        /// <param name="commandContent">Initial value of the CommandContent property.</param>
        /// <param name="commandRow">Initial value of the CommandRow property.</param>
        /// <param name="commandType">Initial value of the CommandType property.</param>
        /// <param name="commandImportState">Initial value of the CommandImportState property.</param>
        /// <param name="importStateDescription">Initial value of the ImportStateDescription property.</param>
        /// <param name="commandTypeDescription">Initial value of the CommandTypeDescription property.</param>
        public static SyncToolImportPendingCommandsView CreateSyncToolImportPendingCommandsView(global::System.Int32 iD, global::System.Int32 sourceQueueID, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String content, global::System.Int32 sourceClientID, global::System.String sourceClientName, global::System.String commandContent, global::System.String commandRow, global::System.Int32 commandType, global::System.Int32 commandImportState, global::System.String importStateDescription, global::System.String commandTypeDescription)
        {
            // A new instance starts with 0, DateTime.MinValue or null in every field, so each
            // assignment below runs its setter body only when the argument differs from that
            // default. For example, iD = 0 leaves the ID setter body unrun and raises no change
            // report. CommandImportDate, TableName and TableSchema are not parameters and stay
            // null.
            SyncToolImportPendingCommandsView syncToolImportPendingCommandsView = new SyncToolImportPendingCommandsView();
            syncToolImportPendingCommandsView.ID = iD;
            syncToolImportPendingCommandsView.SourceQueueID = sourceQueueID;
            syncToolImportPendingCommandsView.CreatedOn = createdOn;
            syncToolImportPendingCommandsView.CreatedBy = createdBy;
            syncToolImportPendingCommandsView.UpdatedOn = updatedOn;
            syncToolImportPendingCommandsView.UpdatedBy = updatedBy;
            // Passing null for content leaves Content null without reaching SetValidValue, because
            // the field already holds null and the inequality test fails. A non-null value does go
            // through the non-null check. The same holds for every string argument below.
            syncToolImportPendingCommandsView.Content = content;
            syncToolImportPendingCommandsView.SourceClientID = sourceClientID;
            syncToolImportPendingCommandsView.SourceClientName = sourceClientName;
            syncToolImportPendingCommandsView.CommandContent = commandContent;
            syncToolImportPendingCommandsView.CommandRow = commandRow;
            syncToolImportPendingCommandsView.CommandType = commandType;
            syncToolImportPendingCommandsView.CommandImportState = commandImportState;
            syncToolImportPendingCommandsView.ImportStateDescription = importStateDescription;
            syncToolImportPendingCommandsView.CommandTypeDescription = commandTypeDescription;
            // The factory never touches an object context, so the returned object is detached
            // until a caller adds it to one.
            return syncToolImportPendingCommandsView;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// This is one of fifteen properties flagged EntityKeyProperty=true, so a row's identity is
        /// the combination of all of them and not ID alone. Two rows that differ only in UpdatedOn
        /// therefore count as distinct entities.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The equality guard makes reassigning the current value a no-op: no hooks run and
                // nothing is reported. This keeps setting a key value to itself from being
                // reported as a key change on an attached entity.
                if (_ID != value)
                {
                    // Another part of this partial class may implement this hook to inspect the
                    // incoming value before anything changes. Without an implementation, the call
                    // does nothing.
                    OnIDChanging(value);
                    // Reporting before the write lets the tracker read the current value as the
                    // original. Swapping this line with the assignment would record the new value
                    // as the original.
                    ReportPropertyChanging("ID");
                    // For an Int32, SetValidValue returns the value as given, so the stored ID
                    // equals the assigned one.
                    _ID = StructuralObject.SetValidValue(value);
                    // Reporting after the write means listeners and the tracker see the new value.
                    // OnIDChanged runs last, once the field and the reports agree.
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// An Int32 key part. Because only the full set of key values identifies a row, the same
        /// SourceQueueID can appear on many rows that differ in other key columns.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SourceQueueID
        {
            get
            {
                return _SourceQueueID;
            }
            set
            {
                if (_SourceQueueID != value)
                {
                    OnSourceQueueIDChanging(value);
                    ReportPropertyChanging("SourceQueueID");
                    _SourceQueueID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SourceQueueID");
                    OnSourceQueueIDChanged();
                }
            }
        }
        private global::System.Int32 _SourceQueueID;
        partial void OnSourceQueueIDChanging(global::System.Int32 value);
        partial void OnSourceQueueIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // DateTime inequality compares ticks and ignores Kind. A value that differs from
                // the stored one only in Kind counts as equal, so the assignment is dropped and
                // the stored Kind is kept.
                if (_CreatedOn != value)
                {
                    OnCreatedOnChanging(value);
                    ReportPropertyChanging("CreatedOn");
                    _CreatedOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedOn");
                    OnCreatedOnChanged();
                }
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// The creator is stored as an Int32 here, unlike the Guid CreatedBy of the two server
        /// entity classes.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                if (_CreatedBy != value)
                {
                    OnCreatedByChanging(value);
                    ReportPropertyChanging("CreatedBy");
                    _CreatedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedBy");
                    OnCreatedByChanged();
                }
            }
        }
        private global::System.Int32 _CreatedBy;
        partial void OnCreatedByChanging(global::System.Int32 value);
        partial void OnCreatedByChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                // Because UpdatedOn is part of the key, a row whose update stamp differs when
                // queried again is resolved as a different entity rather than the same one.
                if (_UpdatedOn != value)
                {
                    OnUpdatedOnChanging(value);
                    ReportPropertyChanging("UpdatedOn");
                    _UpdatedOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedOn");
                    OnUpdatedOnChanged();
                }
            }
        }
        private global::System.DateTime _UpdatedOn;
        partial void OnUpdatedOnChanging(global::System.DateTime value);
        partial void OnUpdatedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                if (_UpdatedBy != value)
                {
                    OnUpdatedByChanging(value);
                    ReportPropertyChanging("UpdatedBy");
                    _UpdatedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedBy");
                    OnUpdatedByChanged();
                }
            }
        }
        private global::System.Int32 _UpdatedBy;
        partial void OnUpdatedByChanging(global::System.Int32 value);
        partial void OnUpdatedByChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                // String inequality compares contents, not references. Assigning an equal but
                // separate string instance therefore does nothing.
                if (_Content != value)
                {
                    OnContentChanging(value);
                    ReportPropertyChanging("Content");
                    // Passing false makes SetValidValue reject null with a ConstraintException.
                    // Setting a non-null Content to null throws before the field changes, but only
                    // after OnContentChanging and ReportPropertyChanging have already run.
                    _Content = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Content");
                    OnContentChanged();
                }
            }
        }
        private global::System.String _Content;
        partial void OnContentChanging(global::System.String value);
        partial void OnContentChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SourceClientID
        {
            get
            {
                return _SourceClientID;
            }
            set
            {
                if (_SourceClientID != value)
                {
                    OnSourceClientIDChanging(value);
                    ReportPropertyChanging("SourceClientID");
                    // This stores the integer client key. SourceClientName below is a separate key
                    // column, and no code in this class derives either one from the other.
                    _SourceClientID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SourceClientID");
                    OnSourceClientIDChanged();
                }
            }
        }
        private global::System.Int32 _SourceClientID;
        partial void OnSourceClientIDChanging(global::System.Int32 value);
        partial void OnSourceClientIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String SourceClientName
        {
            get
            {
                return _SourceClientName;
            }
            set
            {
                if (_SourceClientName != value)
                {
                    OnSourceClientNameChanging(value);
                    ReportPropertyChanging("SourceClientName");
                    // Like Content, this string is non-nullable, so null is rejected here once the
                    // guard lets the assignment through.
                    _SourceClientName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SourceClientName");
                    OnSourceClientNameChanged();
                }
            }
        }
        private global::System.String _SourceClientName;
        partial void OnSourceClientNameChanging(global::System.String value);
        partial void OnSourceClientNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String CommandContent
        {
            get
            {
                return _CommandContent;
            }
            set
            {
                if (_CommandContent != value)
                {
                    OnCommandContentChanging(value);
                    ReportPropertyChanging("CommandContent");
                    // This is a separate non-nullable key string from Content, validated the same
                    // way.
                    _CommandContent = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CommandContent");
                    OnCommandContentChanged();
                }
            }
        }
        private global::System.String _CommandContent;
        partial void OnCommandContentChanging(global::System.String value);
        partial void OnCommandContentChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String CommandRow
        {
            get
            {
                return _CommandRow;
            }
            set
            {
                if (_CommandRow != value)
                {
                    OnCommandRowChanging(value);
                    ReportPropertyChanging("CommandRow");
                    // CommandRow is also a non-nullable key part. An empty string passes
                    // SetValidValue, and only null is rejected.
                    _CommandRow = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CommandRow");
                    OnCommandRowChanged();
                }
            }
        }
        private global::System.String _CommandRow;
        partial void OnCommandRowChanging(global::System.String value);
        partial void OnCommandRowChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CommandType
        {
            get
            {
                return _CommandType;
            }
            set
            {
                if (_CommandType != value)
                {
                    OnCommandTypeChanging(value);
                    ReportPropertyChanging("CommandType");
                    // CommandType is an Int32 key part. CommandTypeDescription is stored as its
                    // own key column, and no code here keeps the two in step.
                    _CommandType = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CommandType");
                    OnCommandTypeChanged();
                }
            }
        }
        private global::System.Int32 _CommandType;
        partial void OnCommandTypeChanging(global::System.Int32 value);
        partial void OnCommandTypeChanged();
    
        /// <summary>
        /// This is the only nullable DateTime in the class and is outside the key. The factory
        /// never sets it, so it stays null until assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> CommandImportDate
        {
            get
            {
                return _CommandImportDate;
            }
            set
            {
                // No equality guard here: every assignment, including one of the current value,
                // runs both hooks and both change reports.
                OnCommandImportDateChanging(value);
                ReportPropertyChanging("CommandImportDate");
                // SetValidValue passes a Nullable<DateTime> through as given, null included.
                _CommandImportDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CommandImportDate");
                OnCommandImportDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _CommandImportDate;
        partial void OnCommandImportDateChanging(Nullable<global::System.DateTime> value);
        partial void OnCommandImportDateChanged();
    
        /// <summary>
        /// Because the import state is part of the key, changing it on a tracked row is a change to
        /// that row's identity, not just to a column.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CommandImportState
        {
            get
            {
                return _CommandImportState;
            }
            set
            {
                if (_CommandImportState != value)
                {
                    OnCommandImportStateChanging(value);
                    ReportPropertyChanging("CommandImportState");
                    _CommandImportState = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CommandImportState");
                    OnCommandImportStateChanged();
                }
            }
        }
        private global::System.Int32 _CommandImportState;
        partial void OnCommandImportStateChanging(global::System.Int32 value);
        partial void OnCommandImportStateChanged();
    
        /// <summary>
        /// This key column is stored independently of CommandImportState, and this class does not
        /// check that the two agree.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String ImportStateDescription
        {
            get
            {
                return _ImportStateDescription;
            }
            set
            {
                if (_ImportStateDescription != value)
                {
                    OnImportStateDescriptionChanging(value);
                    ReportPropertyChanging("ImportStateDescription");
                    // Null is rejected here, as for the other non-nullable key strings.
                    _ImportStateDescription = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ImportStateDescription");
                    OnImportStateDescriptionChanged();
                }
            }
        }
        private global::System.String _ImportStateDescription;
        partial void OnImportStateDescriptionChanging(global::System.String value);
        partial void OnImportStateDescriptionChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String CommandTypeDescription
        {
            get
            {
                return _CommandTypeDescription;
            }
            set
            {
                if (_CommandTypeDescription != value)
                {
                    OnCommandTypeDescriptionChanging(value);
                    ReportPropertyChanging("CommandTypeDescription");
                    _CommandTypeDescription = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CommandTypeDescription");
                    OnCommandTypeDescriptionChanged();
                }
            }
        }
        private global::System.String _CommandTypeDescription;
        partial void OnCommandTypeDescriptionChanging(global::System.String value);
        partial void OnCommandTypeDescriptionChanged();
    
        /// <summary>
        /// TableName is a nullable string outside the key, so it has no equality guard and the
        /// factory leaves it null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                OnTableNameChanging(value);
                ReportPropertyChanging("TableName");
                // Passing true makes SetValidValue accept null, so clearing TableName stores null
                // instead of throwing.
                _TableName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TableName");
                OnTableNameChanged();
            }
        }
        private global::System.String _TableName;
        partial void OnTableNameChanging(global::System.String value);
        partial void OnTableNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TableSchema
        {
            get
            {
                return _TableSchema;
            }
            set
            {
                OnTableSchemaChanging(value);
                ReportPropertyChanging("TableSchema");
                // This follows the same nullable rule as TableName: null is stored and no
                // exception is raised.
                _TableSchema = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TableSchema");
                OnTableSchemaChanged();
            }
        }
        private global::System.String _TableSchema;
        partial void OnTableSchemaChanging(global::System.String value);
        partial void OnTableSchemaChanged();

        #endregion

    }
}
