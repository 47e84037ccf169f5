#pragma warning disable 1591

using System;

namespace Due.Data
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="AmazonExportCommandsQueueView")]
    public partial class AmazonExportCommandsQueueView : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new AmazonExportCommandsQueueView object.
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
        /// <param name="exportStateDescription">Initial value of the ExportStateDescription property.</param>
        /// <param name="typeDescription">Initial value of the TypeDescription property.</param>
        /// <param name="itemType">Initial value of the ItemType property.</param>
        /// <param name="itemTypeDescription">Initial value of the ItemTypeDescription property.</param>
        public static AmazonExportCommandsQueueView CreateAmazonExportCommandsQueueView(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String itemCode, global::System.Int32 type, global::System.Int32 exportState, global::System.Int32 trackingId, global::System.String exportStateDescription, global::System.String typeDescription, global::System.Int32 itemType, global::System.String itemTypeDescription)
        {
            AmazonExportCommandsQueueView amazonExportCommandsQueueView = new AmazonExportCommandsQueueView();
            amazonExportCommandsQueueView.ID = id;
            amazonExportCommandsQueueView.CreatedOn = createdOn;
            amazonExportCommandsQueueView.CreatedBy = createdBy;
            amazonExportCommandsQueueView.UpdatedOn = updatedOn;
            amazonExportCommandsQueueView.UpdatedBy = updatedBy;
            amazonExportCommandsQueueView.ItemCode = itemCode;
            amazonExportCommandsQueueView.Type = type;
            amazonExportCommandsQueueView.ExportState = exportState;
            amazonExportCommandsQueueView.TrackingId = trackingId;
            amazonExportCommandsQueueView.ExportStateDescription = exportStateDescription;
            amazonExportCommandsQueueView.TypeDescription = typeDescription;
            amazonExportCommandsQueueView.ItemType = itemType;
            amazonExportCommandsQueueView.ItemTypeDescription = itemTypeDescription;
            return amazonExportCommandsQueueView;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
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
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                if (_CreatedOn != value)
                {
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
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedBy");
                    OnCreatedByChanged();
                }
            }
        }
        private global::System.Int32 _CreatedBy;
        partial void OnCreatedByChanging(global::System.Int32 value);
        partial void OnCreatedByChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                if (_UpdatedOn != value)
                {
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
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedBy");
                    OnUpdatedByChanged();
                }
            }
        }
        private global::System.Int32 _UpdatedBy;
        partial void OnUpdatedByChanging(global::System.Int32 value);
        partial void OnUpdatedByChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ItemCode
        {
            get
            {
                return _ItemCode;
            }
            set
            {
                if (_ItemCode != value)
                {
                    OnItemCodeChanging(value);
                    ReportPropertyChanging("ItemCode");
                    _ItemCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ItemCode");
                    OnItemCodeChanged();
                }
            }
        }
        private global::System.String _ItemCode;
        partial void OnItemCodeChanging(global::System.String value);
        partial void OnItemCodeChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if (_Type != value)
                {
                    OnTypeChanging(value);
                    ReportPropertyChanging("Type");
                    _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Type");
                    OnTypeChanged();
                }
            }
        }
        private global::System.Int32 _Type;
        partial void OnTypeChanging(global::System.Int32 value);
        partial void OnTypeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExportDate
        {
            get
            {
                return _ExportDate;
            }
            set
            {
                OnExportDateChanging(value);
                ReportPropertyChanging("ExportDate");
                _ExportDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExportDate");
                OnExportDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _ExportDate;
        partial void OnExportDateChanging(Nullable<global::System.DateTime> value);
        partial void OnExportDateChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ExportState
        {
            get
            {
                return _ExportState;
            }
            set
            {
                if (_ExportState != value)
                {
                    OnExportStateChanging(value);
                    ReportPropertyChanging("ExportState");
                    _ExportState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ExportState");
                    OnExportStateChanged();
                }
            }
        }
        private global::System.Int32 _ExportState;
        partial void OnExportStateChanging(global::System.Int32 value);
        partial void OnExportStateChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ExportResponse
        {
            get
            {
                return _ExportResponse;
            }
            set
            {
                OnExportResponseChanging(value);
                ReportPropertyChanging("ExportResponse");
                _ExportResponse = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponse");
                OnExportResponseChanged();
            }
        }
        private global::System.String _ExportResponse;
        partial void OnExportResponseChanging(global::System.String value);
        partial void OnExportResponseChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ExportResponseCode
        {
            get
            {
                return _ExportResponseCode;
            }
            set
            {
                OnExportResponseCodeChanging(value);
                ReportPropertyChanging("ExportResponseCode");
                _ExportResponseCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponseCode");
                OnExportResponseCodeChanged();
            }
        }
        private global::System.String _ExportResponseCode;
        partial void OnExportResponseCodeChanging(global::System.String value);
        partial void OnExportResponseCodeChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FeedSubmissionId
        {
            get
            {
                return _FeedSubmissionId;
            }
            set
            {
                OnFeedSubmissionIdChanging(value);
                ReportPropertyChanging("FeedSubmissionId");
                _FeedSubmissionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeedSubmissionId");
                OnFeedSubmissionIdChanged();
            }
        }
        private global::System.String _FeedSubmissionId;
        partial void OnFeedSubmissionIdChanging(global::System.String value);
        partial void OnFeedSubmissionIdChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FeedType
        {
            get
            {
                return _FeedType;
            }
            set
            {
                OnFeedTypeChanging(value);
                ReportPropertyChanging("FeedType");
                _FeedType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeedType");
                OnFeedTypeChanged();
            }
        }
        private global::System.String _FeedType;
        partial void OnFeedTypeChanging(global::System.String value);
        partial void OnFeedTypeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SubmittedDate
        {
            get
            {
                return _SubmittedDate;
            }
            set
            {
                OnSubmittedDateChanging(value);
                ReportPropertyChanging("SubmittedDate");
                _SubmittedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SubmittedDate");
                OnSubmittedDateChanged();
            }
        }
        private global::System.String _SubmittedDate;
        partial void OnSubmittedDateChanging(global::System.String value);
        partial void OnSubmittedDateChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FeedProcessingStatus
        {
            get
            {
                return _FeedProcessingStatus;
            }
            set
            {
                OnFeedProcessingStatusChanging(value);
                ReportPropertyChanging("FeedProcessingStatus");
                _FeedProcessingStatus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeedProcessingStatus");
                OnFeedProcessingStatusChanged();
            }
        }
        private global::System.String _FeedProcessingStatus;
        partial void OnFeedProcessingStatusChanging(global::System.String value);
        partial void OnFeedProcessingStatusChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartedProcessingDate
        {
            get
            {
                return _StartedProcessingDate;
            }
            set
            {
                OnStartedProcessingDateChanging(value);
                ReportPropertyChanging("StartedProcessingDate");
                _StartedProcessingDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartedProcessingDate");
                OnStartedProcessingDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _StartedProcessingDate;
        partial void OnStartedProcessingDateChanging(Nullable<global::System.DateTime> value);
        partial void OnStartedProcessingDateChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CompletedProcessingDate
        {
            get
            {
                return _CompletedProcessingDate;
            }
            set
            {
                OnCompletedProcessingDateChanging(value);
                ReportPropertyChanging("CompletedProcessingDate");
                _CompletedProcessingDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CompletedProcessingDate");
                OnCompletedProcessingDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _CompletedProcessingDate;
        partial void OnCompletedProcessingDateChanging(Nullable<global::System.DateTime> value);
        partial void OnCompletedProcessingDateChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RequestId
        {
            get
            {
                return _RequestId;
            }
            set
            {
                OnRequestIdChanging(value);
                ReportPropertyChanging("RequestId");
                _RequestId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestId");
                OnRequestIdChanged();
            }
        }
        private global::System.String _RequestId;
        partial void OnRequestIdChanging(global::System.String value);
        partial void OnRequestIdChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TrackingId
        {
            get
            {
                return _TrackingId;
            }
            set
            {
                if (_TrackingId != value)
                {
                    OnTrackingIdChanging(value);
                    ReportPropertyChanging("TrackingId");
                    _TrackingId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TrackingId");
                    OnTrackingIdChanged();
                }
            }
        }
        private global::System.Int32 _TrackingId;
        partial void OnTrackingIdChanging(global::System.Int32 value);
        partial void OnTrackingIdChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ExportStateDescription
        {
            get
            {
                return _ExportStateDescription;
            }
            set
            {
                if (_ExportStateDescription != value)
                {
                    OnExportStateDescriptionChanging(value);
                    ReportPropertyChanging("ExportStateDescription");
                    _ExportStateDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ExportStateDescription");
                    OnExportStateDescriptionChanged();
                }
            }
        }
        private global::System.String _ExportStateDescription;
        partial void OnExportStateDescriptionChanging(global::System.String value);
        partial void OnExportStateDescriptionChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TypeDescription
        {
            get
            {
                return _TypeDescription;
            }
            set
            {
                if (_TypeDescription != value)
                {
                    OnTypeDescriptionChanging(value);
                    ReportPropertyChanging("TypeDescription");
                    _TypeDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TypeDescription");
                    OnTypeDescriptionChanged();
                }
            }
        }
        private global::System.String _TypeDescription;
        partial void OnTypeDescriptionChanging(global::System.String value);
        partial void OnTypeDescriptionChanged();
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ItemType
        {
            get
            {
                return _ItemType;
            }
            set
            {
                if (_ItemType != value)
                {
                    OnItemTypeChanging(value);
                    ReportPropertyChanging("ItemType");
                    _ItemType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ItemType");
                    OnItemTypeChanged();
                }
            }
        }
        private global::System.Int32 _ItemType;
        partial void OnItemTypeChanging(global::System.Int32 value);
        partial void OnItemTypeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ItemTypeDescription
        {
            get
            {
                return _ItemTypeDescription;
            }
            set
            {
                if (_ItemTypeDescription != value)
                {
                    OnItemTypeDescriptionChanging(value);
                    ReportPropertyChanging("ItemTypeDescription");
                    _ItemTypeDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ItemTypeDescription");
                    OnItemTypeDescriptionChanged();
                }
            }
        }
        private global::System.String _ItemTypeDescription;
        partial void OnItemTypeDescriptionChanging(global::System.String value);
        partial void OnItemTypeDescriptionChanged();
        #endregion
    }
    #endregion
    
}
#pragma warning restore 1591
