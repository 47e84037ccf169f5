/*
 * Maps a read-only-shaped row for Entity Framework carrying the same columns as the command queue
 * row. It adds three non-nullable string columns: ExportStateDescription, TypeDescription and
 * ItemTypeDescription. Its entity key is composite: every non-nullable column is flagged
 * EntityKeyProperty = true, so the whole set of audit stamps, codes, item code and description
 * strings together identifies a row. Setters for those key columns skip writes of an unchanged
 * value; the nullable, non-key columns report every assignment.
 * CreateAmazonExportCommandsQueueCompactView assigns all key columns and leaves the nullable ones
 * null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "Due.Data", Name = "AmazonExportCommandsQueueCompactView")]
    public partial class AmazonExportCommandsQueueCompactView : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new AmazonExportCommandsQueueCompactView object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="itemCode">Initial value of the ItemCode property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="exportState">Initial value of the ExportState property.</param>
        /// <param name="exportStateDescription">Initial value of the ExportStateDescription property.</param>
        /// <param name="typeDescription">Initial value of the TypeDescription property.</param>
        /// <param name="trackingId">Initial value of the TrackingId property.</param>
        /// <param name="itemType">Initial value of the ItemType property.</param>
        /// <param name="itemTypeDescription">Initial value of the ItemTypeDescription property.</param>
        public static AmazonExportCommandsQueueCompactView CreateAmazonExportCommandsQueueCompactView(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String itemCode, global::System.Int32 type, global::System.Int32 exportState, global::System.String exportStateDescription, global::System.String typeDescription, global::System.Int32 trackingId, global::System.Int32 itemType, global::System.String itemTypeDescription)
        {
            // Creates the object and assigns all thirteen key columns through their setters. Each
            // of those setters is guarded, so any argument equal to the field's default skips the
            // setter body entirely. That covers 0 for an int, default(DateTime), and null for a
            // string, and the skipped body raises no notification.
            AmazonExportCommandsQueueCompactView amazonExportCommandsQueueCompactView = new AmazonExportCommandsQueueCompactView();
            amazonExportCommandsQueueCompactView.ID = id;
            amazonExportCommandsQueueCompactView.CreatedOn = createdOn;
            amazonExportCommandsQueueCompactView.CreatedBy = createdBy;
            amazonExportCommandsQueueCompactView.UpdatedOn = updatedOn;
            amazonExportCommandsQueueCompactView.UpdatedBy = updatedBy;
            // Because _ItemCode starts as null, passing a null itemCode here makes the guard
            // compare null != null, which is false. SetValidValue is never reached and the factory
            // does not throw, leaving ItemCode null despite IsNullable = false. A non-null
            // itemCode runs the full sequence.
            amazonExportCommandsQueueCompactView.ItemCode = itemCode;
            amazonExportCommandsQueueCompactView.Type = type;
            amazonExportCommandsQueueCompactView.ExportState = exportState;
            // The three description strings follow the ItemCode rule: non-null text runs the full
            // setter with the non-null check, while null passed to a fresh object is skipped by
            // the guard.
            amazonExportCommandsQueueCompactView.ExportStateDescription = exportStateDescription;
            amazonExportCommandsQueueCompactView.TypeDescription = typeDescription;
            amazonExportCommandsQueueCompactView.TrackingId = trackingId;
            amazonExportCommandsQueueCompactView.ItemType = itemType;
            // The last key column assigned. After this line every member of the composite key has
            // been set, and the nullable columns are still null.
            amazonExportCommandsQueueCompactView.ItemTypeDescription = itemTypeDescription;
            return amazonExportCommandsQueueCompactView;
        }

        #endregion
        #region Simple Properties

        /// <summary>
        /// Backing field for one member of the composite key; here ID alone does not identify a
        /// row, since twelve other columns are also key properties.
        /// </summary>
        private int _ID;        
        /// <summary>
        /// Partial hooks like the other Changing/Changed pairs: they do nothing unless another part
        /// of this partial class defines them, and they only run when the guard below lets the
        /// write through.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();

        /// <summary>
        /// EntityKeyProperty = true on this and every other non-nullable column builds the
        /// composite key. Changing any of them changes the entity's identity as the context sees
        /// it.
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
                // The equality guard applies to all key columns in this class. Re-assigning an
                // identical value is a silent no-op, so it neither reports a change nor calls the
                // hooks.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }        
    
        /// <summary>
        /// Here CreatedOn is a key column, whereas the queue row type treats it as ordinary data;
        /// so its setter carries the guard.
        /// </summary>
        private System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(System.DateTime value);
        partial void OnCreatedOnChanged();
        
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // DateTime inequality compares ticks, so two values differing only in their Kind
                // compare equal and the second assignment is skipped.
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
        
        /// <summary>
        /// Integer key column; default 0, which the factory leaves untouched without notification
        /// when createdBy is 0.
        /// </summary>
        private int _CreatedBy;
        partial void OnCreatedByChanging(int value);
        partial void OnCreatedByChanged();
        
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                // Same guard-then-report pattern as ID; only a different value triggers the hooks
                // and the tracker.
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
        
        /// <summary>
        /// Key timestamp. Because it is part of the identity, two rows that differ only in
        /// UpdatedOn are distinct entities to the context.
        /// </summary>
        private System.DateTime _UpdatedOn;
        partial void OnUpdatedOnChanging(System.DateTime value);
        partial void OnUpdatedOnChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                // Skipped when the new timestamp equals the stored one; otherwise follows the
                // Changing, SetValidValue, Changed order.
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
        
        /// <summary>
        /// Integer key column paired with UpdatedOn.
        /// </summary>
        private int _UpdatedBy;
        partial void OnUpdatedByChanging(int value);
        partial void OnUpdatedByChanged();
        
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                // Guarded like the other key columns, so repeated writes of the same id raise
                // nothing.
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
        
        /// <summary>
        /// String key column that starts as null on a fresh object.
        /// </summary>
        private string _ItemCode;
        partial void OnItemCodeChanging(string value);
        partial void OnItemCodeChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public string ItemCode
        {
            get
            {
                return _ItemCode;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal but separately
                // built string is treated as unchanged and skipped.
                if (_ItemCode != value)
                {
                    OnItemCodeChanging(value);
                    ReportPropertyChanging("ItemCode");
                    // With isNullable false, SetValidValue throws a ConstraintException for null,
                    // but only when the current value is non-null. Setting null over existing text
                    // throws; setting null over null is stopped by the guard first.
                    _ItemCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ItemCode");
                    OnItemCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Integer key column, guarded like the rest.
        /// </summary>
        private int _Type;
        partial void OnTypeChanging(int value);
        partial void OnTypeChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int Type
        {
            get
            {
                return _Type;
            }
            set
            {
                // Only a differing code passes; equal codes produce no Changing or Changed
                // notifications.
                if (_Type != value)
                {
                    OnTypeChanging(value);
                    ReportPropertyChanging("Type");
                    _Type = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Type");
                    OnTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable and not part of the key, so its setter has no guard; it matches the queue row
        /// type's ExportDate.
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
                // Every assignment, even of the same value or null, runs the hooks and both
                // reporting calls.
                OnExportDateChanging(value);
                ReportPropertyChanging("ExportDate");
                _ExportDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExportDate");
                OnExportDateChanged();
            }
        }
        
        /// <summary>
        /// Key column here, whereas in the queue row type it is ordinary data.
        /// </summary>
        private int _ExportState;
        partial void OnExportStateChanging(int value);
        partial void OnExportStateChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int ExportState
        {
            get
            {
                return _ExportState;
            }
            set
            {
                // Guard prevents reporting a key change when the code is re-set to its current
                // value.
                if (_ExportState != value)
                {
                    OnExportStateChanging(value);
                    ReportPropertyChanging("ExportState");
                    _ExportState = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ExportState");
                    OnExportStateChanged();
                }
            }
        }

        /// <summary>
        /// Nullable, non-key text column; the setter reports every write.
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
                // Unguarded: the Changing notification goes out before SetValidValue, which
                // accepts null because it is passed true.
                OnExportResponseChanging(value);
                ReportPropertyChanging("ExportResponse");
                _ExportResponse = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponse");
                OnExportResponseChanged();
            }
        }
        
        /// <summary>
        /// Nullable, non-key string column with the same unguarded pattern as ExportResponse.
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
        /// Non-nullable key string that exists only in this view type, not in the queue row type.
        /// </summary>
        private string _ExportStateDescription;
        partial void OnExportStateDescriptionChanging(string value);
        partial void OnExportStateDescriptionChanged();
 
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public string ExportStateDescription
        {
            get
            {
                return _ExportStateDescription;
            }
            set
            {
                // Content comparison decides whether anything happens; null versus null is treated
                // as equal.
                if (_ExportStateDescription != value)
                {
                    OnExportStateDescriptionChanging(value);
                    ReportPropertyChanging("ExportStateDescription");
                    // Throws a ConstraintException for null when the field currently holds text,
                    // after OnExportStateDescriptionChanging and ReportPropertyChanging have
                    // already run.
                    _ExportStateDescription = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ExportStateDescription");
                    OnExportStateDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Second description key column, handled exactly like ExportStateDescription.
        /// </summary>
        private string _TypeDescription;
        partial void OnTypeDescriptionChanging(string value);
        partial void OnTypeDescriptionChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public string TypeDescription
        {
            get
            {
                return _TypeDescription;
            }
            set
            {
                // Same guard: an unchanged or null-on-null assignment is skipped.
                if (_TypeDescription != value)
                {
                    OnTypeDescriptionChanging(value);
                    ReportPropertyChanging("TypeDescription");
                    _TypeDescription = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TypeDescription");
                    OnTypeDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable, non-key string; it matches the queue row type's FeedSubmissionId setter.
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
        /// Nullable, non-key string; every assignment is reported.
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
        /// Stored as text, not a DateTime, so no parsing happens on assignment.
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
        /// Nullable status text outside the key; reported on every write.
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
        /// Nullable timestamp outside the key; it accepts null through SetValidValue.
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
        /// Nullable timestamp outside the key. No check ties it to StartedProcessingDate.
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
        /// Nullable string outside the key; unguarded like the other nullable columns.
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
        /// Integer key column; in the queue row type TrackingId is not part of the key.
        /// </summary>
        private int _TrackingId;
        partial void OnTrackingIdChanging(int value);
        partial void OnTrackingIdChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int TrackingId
        {
            get
            {
                return _TrackingId;
            }
            set
            {
                // Guarded, so the tracker only sees a change when the number actually differs.
                if (_TrackingId != value)
                {
                    OnTrackingIdChanging(value);
                    ReportPropertyChanging("TrackingId");
                    _TrackingId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TrackingId");
                    OnTrackingIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Integer key column assigned by the factory alongside ItemTypeDescription.
        /// </summary>
        private int _ItemType;
        partial void OnItemTypeChanging(int value);
        partial void OnItemTypeChanged();

        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int ItemType
        {
            get
            {
                return _ItemType;
            }
            set
            {
                // Same guard pattern; equal values skip the hooks.
                if (_ItemType != value)
                {
                    OnItemTypeChanging(value);
                    ReportPropertyChanging("ItemType");
                    _ItemType = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ItemType");
                    OnItemTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Last of the three description key strings; like the others it has no counterpart in the
        /// queue row type.
        /// </summary>
        private string _ItemTypeDescription;
        partial void OnItemTypeDescriptionChanging(string value);
        partial void OnItemTypeDescriptionChanged();
        
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public string ItemTypeDescription
        {
            get
            {
                return _ItemTypeDescription;
            }
            set
            {
                // Content comparison: an equal string or a null-on-null write leaves the object
                // untouched.
                if (_ItemTypeDescription != value)
                {
                    OnItemTypeDescriptionChanging(value);
                    ReportPropertyChanging("ItemTypeDescription");
                    // With false, null is rejected by a ConstraintException once the guard has let
                    // it through, which happens only when the field holds text.
                    _ItemTypeDescription = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ItemTypeDescription");
                    OnItemTypeDescriptionChanged();
                }
            }
        }
        #endregion

    }
}
