/*
 * Maps a single row type for Entity Framework, keyed by the integer ID. Its non-nullable columns
 * are audit stamps, an item code, integer type, state, tracking and item-type codes. Its nullable
 * columns hold export responses, feed submission fields and processing timestamps. Instances come
 * from CreateAmazonExportCommandsQueue or the parameterless constructor. Every setter runs the
 * same sequence: partial Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged, partial Changed hook. That sequence keeps the context's change tracker
 * and any PropertyChanged listeners in step with each write. Only the ID setter ignores a write of
 * the value it already holds.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "Due.Data", Name = "AmazonExportCommandsQueue")]
    public partial class AmazonExportCommandsQueue : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AmazonExportCommandsQueue object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="itemCode">Initial value of the ItemCode property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="exportState">Initial value of the ExportState property.</param>
        /// <param name="trackingId">Initial value of the TrackingId property.</param>
        /// <param name="itemType">Initial value of the ItemType property.</param>
        public static AmazonExportCommandsQueue CreateAmazonExportCommandsQueue(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String itemCode, global::System.Int32 type, global::System.Int32 exportState, global::System.Int32 trackingId, global::System.Int32 itemType)
        {
            // Builds the object with the parameterless constructor, then assigns each non-nullable
            // column through its public setter, so hooks, validation and change reporting all run.
            // The nullable columns (ExportDate, ExportResponse, FeedSubmissionId and the rest)
            // keep their default of null. The returned object is not attached to any context here.
            AmazonExportCommandsQueue amazonExportCommandsQueue = new AmazonExportCommandsQueue();
            // A fresh object already has _ID equal to 0, so passing id 0 is caught by the equality
            // guard in the setter and raises no notifications; any other id goes through the full
            // reporting sequence.
            amazonExportCommandsQueue.ID = id;
            amazonExportCommandsQueue.CreatedOn = createdOn;
            amazonExportCommandsQueue.CreatedBy = createdBy;
            amazonExportCommandsQueue.UpdatedOn = updatedOn;
            amazonExportCommandsQueue.UpdatedBy = updatedBy;
            // ItemCode's setter validates with isNullable false, so passing a null itemCode makes
            // this factory throw a ConstraintException partway through, after ID, the audit stamps
            // and UpdatedBy have already been set.
            amazonExportCommandsQueue.ItemCode = itemCode;
            amazonExportCommandsQueue.Type = type;
            amazonExportCommandsQueue.ExportState = exportState;
            amazonExportCommandsQueue.TrackingId = trackingId;
            amazonExportCommandsQueue.ItemType = itemType;
            return amazonExportCommandsQueue;
        }

        #endregion
        #region Simple Properties
        
        /// <summary>
        /// Backing store for the entity key; the ID property marks it with EntityKeyProperty =
        /// true, so this value is the row's identity for the context.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Partial hooks: they do nothing unless another part of this partial class supplies a
        /// body. OnIDChanging receives the incoming value while _ID still holds the old one.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();

        /// <summary>
        /// DataMember opts the property into DataContract serialization. Because the class is
        /// declared with IsReference = true, a graph that reaches the same instance twice
        /// serializes it once and refers back to it.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The guard makes assigning the current key value a no-op. Without it, every
                // assignment would report a change to a key column, and Entity Framework does not
                // allow key values of a tracked, unchanged entity to be modified.
                if (_ID != value)
                {
                    // The order matters: the hook and ReportPropertyChanging run while the field
                    // still has its old value, letting the change tracker capture the original
                    // before the write.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For a non-nullable value type such as int, SetValidValue returns the value
                    // unchanged; it is kept for symmetry with the string overload, which does
                    // perform a check.
                    _ID = StructuralObject.SetValidValue(value);
                    // The string passed to the reporting calls must match the property name
                    // exactly so the tracker can find the column. Renaming the property without
                    // renaming this literal breaks change tracking.
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
    
        /// <summary>
        /// Non-key, non-nullable timestamp; its setter has no equality guard, so even re-assigning
        /// the same DateTime raises both Changing and Changed notifications.
        /// </summary>
        private System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(System.DateTime value);
        partial void OnCreatedOnChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // Unlike ID, this setter reports every assignment, so code that re-sets CreatedOn
                // to its current value still marks the property as changed on a tracked entity.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
    
        /// <summary>
        /// Non-nullable integer column; default 0 until the factory or a caller assigns it.
        /// </summary>
        private int _CreatedBy;
        partial void OnCreatedByChanging(int value);
        partial void OnCreatedByChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
    
        /// <summary>
        /// Same unguarded pattern as CreatedOn. Nothing in this class updates it automatically when
        /// another property changes; callers must set it.
        /// </summary>
        private System.DateTime _UpdatedOn;
        partial void OnUpdatedOnChanging(System.DateTime value);
        partial void OnUpdatedOnChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                OnUpdatedOnChanging(value);
                ReportPropertyChanging("UpdatedOn");
                _UpdatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedOn");
                OnUpdatedOnChanged();
            }
        }
    
        /// <summary>
        /// Non-nullable integer paired with UpdatedOn; like the other integer columns it passes
        /// through SetValidValue unchanged.
        /// </summary>
        private int _UpdatedBy;
        partial void OnUpdatedByChanging(int value);
        partial void OnUpdatedByChanged();
        
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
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
                _UpdatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedBy");
                OnUpdatedByChanged();
            }
        }
    
        /// <summary>
        /// Non-nullable string column. Its default is null until assigned, so a
        /// parameterless-constructed object holds a null ItemCode even though the metadata marks it
        /// IsNullable = false.
        /// </summary>
        private string _ItemCode;
        partial void OnItemCodeChanging(string value);
        partial void OnItemCodeChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string ItemCode
        {
            get
            {
                return _ItemCode;
            }
            set
            {
                OnItemCodeChanging(value);
                ReportPropertyChanging("ItemCode");
                // Passing false makes SetValidValue throw a ConstraintException for null. By that
                // point OnItemCodeChanging and ReportPropertyChanging have already run, but
                // _ItemCode keeps its old value and no Changed notification is raised.
                _ItemCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ItemCode");
                OnItemCodeChanged();
            }
        }
    
        /// <summary>
        /// Non-nullable integer code column; no range is enforced here, so any int is accepted.
        /// </summary>
        private int _Type;
        partial void OnTypeChanging(int value);
        partial void OnTypeChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
    
        /// <summary>
        /// Nullable timestamp; it stays null after the factory and accepts null on assignment.
        /// </summary>
        private global::System.Nullable<System.DateTime> _ExportDate;
        partial void OnExportDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnExportDateChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public global::System.Nullable<System.DateTime> ExportDate
        {
            get
            {
                return _ExportDate;
            }
            set
            {
                OnExportDateChanging(value);
                ReportPropertyChanging("ExportDate");
                // The Nullable<DateTime> overload of SetValidValue passes null through, so
                // clearing ExportDate is allowed.
                _ExportDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExportDate");
                OnExportDateChanged();
            }
        }

        /// <summary>
        /// Non-nullable integer state code; set by the factory and validated only as an int, so no
        /// set of allowed values is checked here.
        /// </summary>
        private int _ExportState;
        partial void OnExportStateChanging(int value);
        partial void OnExportStateChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int ExportState
        {
            get
            {
                return _ExportState;
            }
            set
            {
                OnExportStateChanging(value);
                ReportPropertyChanging("ExportState");
                _ExportState = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExportState");
                OnExportStateChanged();
            }
        }
    
        /// <summary>
        /// Nullable free-text column for a response body.
        /// </summary>
        private string _ExportResponse;
        partial void OnExportResponseChanging(string value);
        partial void OnExportResponseChanged();
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string ExportResponse
        {
            get
            {
                return _ExportResponse;
            }
            set
            {
                OnExportResponseChanging(value);
                ReportPropertyChanging("ExportResponse");
                // Passing true lets null through SetValidValue, in contrast to ItemCode's false.
                _ExportResponse = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponse");
                OnExportResponseChanged();
            }
        }
    
        /// <summary>
        /// Nullable string column; unlike the integer codes it is stored as text, so no numeric
        /// conversion happens here.
        /// </summary>
        private string _ExportResponseCode;
        partial void OnExportResponseCodeChanging(string value);
        partial void OnExportResponseCodeChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string ExportResponseCode
        {
            get
            {
                return _ExportResponseCode;
            }
            set
            {
                OnExportResponseCodeChanging(value);
                ReportPropertyChanging("ExportResponseCode");
                _ExportResponseCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponseCode");
                OnExportResponseCodeChanged();
            }
        }
    
        /// <summary>
        /// Nullable string identifier; the setter accepts null and any text.
        /// </summary>
        private string _FeedSubmissionId;
        partial void OnFeedSubmissionIdChanging(string value);
        partial void OnFeedSubmissionIdChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string FeedSubmissionId
        {
            get
            {
                return _FeedSubmissionId;
            }
            set
            {
                OnFeedSubmissionIdChanging(value);
                ReportPropertyChanging("FeedSubmissionId");
                _FeedSubmissionId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeedSubmissionId");
                OnFeedSubmissionIdChanged();
            }
        }
    
        /// <summary>
        /// Nullable string column, validated the same way as FeedSubmissionId.
        /// </summary>
        private string _FeedType;
        partial void OnFeedTypeChanging(string value);
        partial void OnFeedTypeChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string FeedType
        {
            get
            {
                return _FeedType;
            }
            set
            {
                OnFeedTypeChanging(value);
                ReportPropertyChanging("FeedType");
                _FeedType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeedType");
                OnFeedTypeChanged();
            }
        }
    
        /// <summary>
        /// Although named like a date, this column is a string, so no parsing or format check
        /// happens on assignment; callers must convert to and from DateTime themselves.
        /// </summary>
        private string _SubmittedDate;
        partial void OnSubmittedDateChanging(string value);
        partial void OnSubmittedDateChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string SubmittedDate
        {
            get
            {
                return _SubmittedDate;
            }
            set
            {
                OnSubmittedDateChanging(value);
                ReportPropertyChanging("SubmittedDate");
                _SubmittedDate = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SubmittedDate");
                OnSubmittedDateChanged();
            }
        }
    
        /// <summary>
        /// Nullable status text, stored as given.
        /// </summary>
        private string _FeedProcessingStatus;
        partial void OnFeedProcessingStatusChanging(string value);
        partial void OnFeedProcessingStatusChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string FeedProcessingStatus
        {
            get
            {
                return _FeedProcessingStatus;
            }
            set
            {
                OnFeedProcessingStatusChanging(value);
                ReportPropertyChanging("FeedProcessingStatus");
                _FeedProcessingStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeedProcessingStatus");
                OnFeedProcessingStatusChanged();
            }
        }
    
        /// <summary>
        /// Nullable timestamp; like ExportDate it accepts null.
        /// </summary>
        private global::System.Nullable<System.DateTime> _StartedProcessingDate;
        partial void OnStartedProcessingDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnStartedProcessingDateChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public global::System.Nullable<System.DateTime> StartedProcessingDate
        {
            get
            {
                return _StartedProcessingDate;
            }
            set
            {
                OnStartedProcessingDateChanging(value);
                ReportPropertyChanging("StartedProcessingDate");
                _StartedProcessingDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartedProcessingDate");
                OnStartedProcessingDateChanged();
            }
        }
    
        /// <summary>
        /// Nullable timestamp. Nothing here orders it relative to StartedProcessingDate, so a
        /// completion time earlier than the start is not rejected.
        /// </summary>
        private global::System.Nullable<System.DateTime> _CompletedProcessingDate;
        partial void OnCompletedProcessingDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnCompletedProcessingDateChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public global::System.Nullable<System.DateTime> CompletedProcessingDate
        {
            get
            {
                return _CompletedProcessingDate;
            }
            set
            {
                OnCompletedProcessingDateChanging(value);
                ReportPropertyChanging("CompletedProcessingDate");
                _CompletedProcessingDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CompletedProcessingDate");
                OnCompletedProcessingDateChanged();
            }
        }
    
        /// <summary>
        /// Nullable string identifier, stored as given.
        /// </summary>
        private string _RequestId;
        partial void OnRequestIdChanging(string value);
        partial void OnRequestIdChanged();
 
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string RequestId
        {
            get
            {
                return _RequestId;
            }
            set
            {
                OnRequestIdChanging(value);
                ReportPropertyChanging("RequestId");
                _RequestId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestId");
                OnRequestIdChanged();
            }
        }
    
        /// <summary>
        /// Non-nullable integer set by the factory; its setter is unguarded like the other non-key
        /// columns.
        /// </summary>
        private int _TrackingId;
        partial void OnTrackingIdChanging(int value);
        partial void OnTrackingIdChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int TrackingId
        {
            get
            {
                return _TrackingId;
            }
            set
            {
                OnTrackingIdChanging(value);
                ReportPropertyChanging("TrackingId");
                _TrackingId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TrackingId");
                OnTrackingIdChanged();
            }
        }
    
        /// <summary>
        /// Last non-nullable integer column the factory assigns.
        /// </summary>
        private int _ItemType;
        partial void OnItemTypeChanging(int value);
        partial void OnItemTypeChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int ItemType
        {
            get
            {
                return _ItemType;
            }
            set
            {
                OnItemTypeChanging(value);
                ReportPropertyChanging("ItemType");
                // Completes the setter sequence shared by every property: validation first, then
                // ReportPropertyChanged, then the OnItemTypeChanged hook, which therefore sees the
                // new value already stored.
                _ItemType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ItemType");
                OnItemTypeChanged();
            }
        }

        #endregion

    }
}
