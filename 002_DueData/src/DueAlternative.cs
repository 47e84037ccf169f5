/*
 * Defines four result row types that extend ComplexObject from the Entity Framework ObjectContext
 * API: an export-queue row, two extended-info definition rows and a FIFO data-set row. Each value
 * sits in a private field behind a property. Its setter calls a partial Changing hook, reports the
 * pending change, passes the value through StructuralObject.SetValidValue, reports the completed
 * change, then calls a partial Changed hook. A static Create method per class assigns only the
 * values the model marks as non-nullable, through those same setters, and leaves the rest at their
 * defaults. DataContract with IsReference=true and DataMember let DataContractSerializer carry the
 * rows while preserving object identity, and Serializable allows field-based binary serialization.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Due.Data
{
#region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetAmazonExportQueue_Result")]
    public partial class GetAmazonExportQueue_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GetAmazonExportQueue_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="itemCode">Initial value of the ItemCode property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="itemType">Initial value of the ItemType property.</param>
        /// <param name="exportState">Initial value of the ExportState property.</param>
        /// <param name="exportStateDescription">Initial value of the ExportStateDescription property.</param>
        /// <param name="typeDescription">Initial value of the TypeDescription property.</param>
        /// <param name="itemTypeDescription">Initial value of the ItemTypeDescription property.</param>
        /// <param name="trackingId">Initial value of the TrackingId property.</param>
        public static GetAmazonExportQueue_Result CreateGetAmazonExportQueue_Result(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String itemCode, global::System.Int32 type, global::System.Int32 itemType, global::System.Int32 exportState, global::System.String exportStateDescription, global::System.String typeDescription, global::System.String itemTypeDescription, global::System.Int32 trackingId)
        {
            // Builds an export-queue row from its thirteen required values. ExportDate,
            // ExportResponse, ExportResponseCode, FeedSubmissionId, FeedType, SubmittedDate,
            // FeedProcessingStatus, StartedProcessingDate, CompletedProcessingDate, RequestId and
            // StateDescription are left null. Every assignment runs the full setter, so hooks and
            // change reports fire once per value.
            GetAmazonExportQueue_Result getAmazonExportQueue_Result = new GetAmazonExportQueue_Result();
            getAmazonExportQueue_Result.ID = id;
            getAmazonExportQueue_Result.CreatedOn = createdOn;
            getAmazonExportQueue_Result.CreatedBy = createdBy;
            getAmazonExportQueue_Result.UpdatedOn = updatedOn;
            getAmazonExportQueue_Result.UpdatedBy = updatedBy;
            // itemCode is the first string assigned. If it is null, SetValidValue throws here, so
            // Type, ItemType, ExportState, the three descriptions and TrackingId are never
            // assigned and no object is returned.
            getAmazonExportQueue_Result.ItemCode = itemCode;
            getAmazonExportQueue_Result.Type = type;
            getAmazonExportQueue_Result.ItemType = itemType;
            getAmazonExportQueue_Result.ExportState = exportState;
            // The three description arguments are also required strings. For example, a null
            // typeDescription throws at the next assignment after ExportStateDescription has
            // already been stored.
            getAmazonExportQueue_Result.ExportStateDescription = exportStateDescription;
            getAmazonExportQueue_Result.TypeDescription = typeDescription;
            getAmazonExportQueue_Result.ItemTypeDescription = itemTypeDescription;
            // TrackingId is the last required value; after it the object is complete for every
            // non-nullable column.
            getAmazonExportQueue_Result.TrackingId = trackingId;
            return getAmazonExportQueue_Result;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// DataMember puts ID into the data contract. EdmScalarProperty maps it as a required
        /// scalar, and EntityKeyProperty is false because a complex type carries no key of its own.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ID
        {
            // Returns the field as stored; reading raises no notification and runs no hook.
            get
            {
                return _ID;
            }
            set
            {
                // Runs while the field still holds the old value, so a partial implementation
                // elsewhere can compare old and new. Without an implementation, C# removes this
                // call and the evaluation of its argument.
                OnIDChanging(value);
                // Raised before the field is written, so change tracking and PropertyChanging
                // listeners observe the old value.
                ReportPropertyChanging("ID");
                // For Int32, SetValidValue returns the value unchanged, so any number, including 0
                // and negatives, is stored.
                _ID = StructuralObject.SetValidValue(value);
                // Reached only after the assignment succeeds, so PropertyChanged listeners read
                // the new value.
                ReportPropertyChanged("ID");
                // Last step of the setter; the Changed hook sees the field already updated and
                // both reports raised.
                OnIDChanged();
            }
        }
        /// <summary>
        /// Starts at 0. Binary serialization through the Serializable attribute restores this field
        /// directly, so no hook or change report runs on that path.
        /// </summary>
        private global::System.Int32 _ID;
        
        /// <summary>
        /// These partial declarations have no body in this part of the class. Another part of the
        /// partial class may supply one; otherwise the calls in the setter vanish.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// DateTime is a value type, so this required column can never be null; an unassigned row
        /// holds DateTime.MinValue.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // SetValidValue passes the DateTime through as given, so no time-zone conversion
                // happens in this setter.
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// Plain Int32 with no range or existence check in this class.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 CreatedBy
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
        private global::System.Int32 _CreatedBy;
        
        partial void OnCreatedByChanging(global::System.Int32 value);
        partial void OnCreatedByChanged();
    
        /// <summary>
        /// Assigned independently of CreatedOn; this class enforces no ordering between the two
        /// dates.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime UpdatedOn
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
        private global::System.DateTime _UpdatedOn;
        
        partial void OnUpdatedOnChanging(global::System.DateTime value);
        partial void OnUpdatedOnChanged();
    
        /// <summary>
        /// Same pattern as CreatedBy: any Int32 is accepted, and 0 is also the value before
        /// assignment.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UpdatedBy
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
        private global::System.Int32 _UpdatedBy;
        
        partial void OnUpdatedByChanging(global::System.Int32 value);
        partial void OnUpdatedByChanged();
    
        /// <summary>
        /// First required string of the row. DataContractSerializer assigns DataMember properties
        /// through their setters, so a null ItemCode in incoming data fails during deserialization
        /// just as it does in the factory.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ItemCode
        {
            get
            {
                return _ItemCode;
            }
            set
            {
                OnItemCodeChanging(value);
                // Runs before validation. A rejected null therefore still produces a Changing
                // report, but no Changed report or Changed hook follows.
                ReportPropertyChanging("ItemCode");
                // Passing false marks the value non-nullable. SetValidValue throws a
                // ConstraintException for null and the field keeps its previous content; only null
                // is checked, not length or format.
                _ItemCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ItemCode");
                OnItemCodeChanged();
            }
        }
        private global::System.String _ItemCode;
        partial void OnItemCodeChanging(global::System.String value);
        partial void OnItemCodeChanged();
    
        /// <summary>
        /// Type, ItemType and ExportState are raw Int32 codes. Their text travels separately in
        /// TypeDescription, ItemTypeDescription and ExportStateDescription, and nothing here keeps
        /// a code and its text consistent.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Type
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
        private global::System.Int32 _Type;
        partial void OnTypeChanging(global::System.Int32 value);
        partial void OnTypeChanged();
    
        /// <summary>
        /// Any Int32 is accepted; no enumeration or lookup constrains the code.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ItemType
        {
            get
            {
                return _ItemType;
            }
            set
            {
                OnItemTypeChanging(value);
                ReportPropertyChanging("ItemType");
                _ItemType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ItemType");
                OnItemTypeChanged();
            }
        }
        private global::System.Int32 _ItemType;
        partial void OnItemTypeChanging(global::System.Int32 value);
        partial void OnItemTypeChanged();
    
        /// <summary>
        /// Nullable DateTime: SetValidValue passes null through unchanged. The factory never sets
        /// this, so a new row has no export date.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _ExportDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExportDate");
                OnExportDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _ExportDate;
        partial void OnExportDateChanging(Nullable<global::System.DateTime> value);
        partial void OnExportDateChanged();
    
        /// <summary>
        /// Required code with its text in ExportStateDescription; the factory's exportState
        /// argument lands here.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ExportState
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
        private global::System.Int32 _ExportState;
        partial void OnExportStateChanging(global::System.Int32 value);
        partial void OnExportStateChanged();
    
        /// <summary>
        /// Optional column; null is an ordinary value for it and for every Nullable or
        /// IsNullable=true member in this class.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Passing true marks the string nullable, so null is stored without error.
                // ExportResponseCode, FeedSubmissionId, FeedType, SubmittedDate,
                // FeedProcessingStatus and RequestId behave the same way.
                _ExportResponse = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponse");
                OnExportResponseChanged();
            }
        }
        private global::System.String _ExportResponse;
        partial void OnExportResponseChanging(global::System.String value);
        partial void OnExportResponseChanged();
    
        /// <summary>
        /// Held as text rather than a number, so comparisons on it are string comparisons.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _ExportResponseCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponseCode");
                OnExportResponseCodeChanged();
            }
        }
        private global::System.String _ExportResponseCode;
        partial void OnExportResponseCodeChanging(global::System.String value);
        partial void OnExportResponseCodeChanged();
    
        /// <summary>
        /// Required text. The factory's exportStateDescription argument must be non-null, or
        /// construction stops at this property.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ExportStateDescription
        {
            get
            {
                return _ExportStateDescription;
            }
            set
            {
                OnExportStateDescriptionChanging(value);
                ReportPropertyChanging("ExportStateDescription");
                // Same non-nullable check as ItemCode: null throws, and the field keeps what it
                // had before.
                _ExportStateDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ExportStateDescription");
                OnExportStateDescriptionChanged();
            }
        }
        private global::System.String _ExportStateDescription;
        partial void OnExportStateDescriptionChanging(global::System.String value);
        partial void OnExportStateDescriptionChanged();
    
        /// <summary>
        /// Required text paired with the Type code.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String TypeDescription
        {
            get
            {
                return _TypeDescription;
            }
            set
            {
                OnTypeDescriptionChanging(value);
                ReportPropertyChanging("TypeDescription");
                _TypeDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TypeDescription");
                OnTypeDescriptionChanged();
            }
        }
        private global::System.String _TypeDescription;
        partial void OnTypeDescriptionChanging(global::System.String value);
        partial void OnTypeDescriptionChanged();
    
        /// <summary>
        /// Required text paired with the ItemType code. It is the last description the factory
        /// assigns before TrackingId.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ItemTypeDescription
        {
            get
            {
                return _ItemTypeDescription;
            }
            set
            {
                OnItemTypeDescriptionChanging(value);
                ReportPropertyChanging("ItemTypeDescription");
                _ItemTypeDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ItemTypeDescription");
                OnItemTypeDescriptionChanged();
            }
        }
        private global::System.String _ItemTypeDescription;
        partial void OnItemTypeDescriptionChanging(global::System.String value);
        partial void OnItemTypeDescriptionChanged();
    
        /// <summary>
        /// Optional string, absent until set, because the factory has no parameter for it.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _FeedSubmissionId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeedSubmissionId");
                OnFeedSubmissionIdChanged();
            }
        }
        private global::System.String _FeedSubmissionId;
        partial void OnFeedSubmissionIdChanging(global::System.String value);
        partial void OnFeedSubmissionIdChanged();
    
        /// <summary>
        /// Optional string; no list of allowed values is checked here.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _FeedType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeedType");
                OnFeedTypeChanged();
            }
        }
        private global::System.String _FeedType;
        partial void OnFeedTypeChanging(global::System.String value);
        partial void OnFeedTypeChanged();
    
        /// <summary>
        /// Despite the name, this is a string. No parsing or DateTime validation happens, unlike
        /// StartedProcessingDate and CompletedProcessingDate, which are typed Nullable DateTime.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _SubmittedDate = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SubmittedDate");
                OnSubmittedDateChanged();
            }
        }
        private global::System.String _SubmittedDate;
        partial void OnSubmittedDateChanging(global::System.String value);
        partial void OnSubmittedDateChanged();
    
        /// <summary>
        /// Optional status text, stored exactly as assigned.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _FeedProcessingStatus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FeedProcessingStatus");
                OnFeedProcessingStatusChanged();
            }
        }
        private global::System.String _FeedProcessingStatus;
        partial void OnFeedProcessingStatusChanging(global::System.String value);
        partial void OnFeedProcessingStatusChanged();
    
        /// <summary>
        /// Nullable DateTime; null and a real timestamp pass SetValidValue alike.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _StartedProcessingDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartedProcessingDate");
                OnStartedProcessingDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _StartedProcessingDate;
        partial void OnStartedProcessingDateChanging(Nullable<global::System.DateTime> value);
        partial void OnStartedProcessingDateChanged();
    
        /// <summary>
        /// Independent of StartedProcessingDate: either may be null, and no rule requires this one
        /// to be later.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _CompletedProcessingDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CompletedProcessingDate");
                OnCompletedProcessingDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _CompletedProcessingDate;
        partial void OnCompletedProcessingDateChanging(Nullable<global::System.DateTime> value);
        partial void OnCompletedProcessingDateChanged();
    
        /// <summary>
        /// Optional string, left null by the factory.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _RequestId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestId");
                OnRequestIdChanged();
            }
        }
        private global::System.String _RequestId;
        partial void OnRequestIdChanging(global::System.String value);
        partial void OnRequestIdChanged();
    
        /// <summary>
        /// Required Int32, assigned last by the factory; a row built without the factory keeps 0
        /// until set.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrackingId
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
        private global::System.Int32 _TrackingId;
        partial void OnTrackingIdChanging(global::System.Int32 value);
        partial void OnTrackingIdChanged();
    
        /// <summary>
        /// Has neither DataMember nor EdmScalarProperty. DataContractSerializer therefore skips it,
        /// the model does not map it, and it stays null until code assigns it. The Serializable
        /// attribute still includes its field in binary serialization.
        /// </summary>
        public global::System.String StateDescription
        {
            get
            {
                return _StateDescription;
            }
            set
            {
                OnStateDescriptionChanging(value);
                ReportPropertyChanging("StateDescription");
                // Passes false like the required strings, so assigning null through this setter
                // throws ConstraintException.
                _StateDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("StateDescription");
                OnStateDescriptionChanged();
            }
        }
        private global::System.String _StateDescription;
        partial void OnStateDescriptionChanging(global::System.String value);
        partial void OnStateDescriptionChanged();

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetExtendedInfoByProductPKAndCulture_Result")]
    public partial class GetExtendedInfoByProductPKAndCulture_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GetExtendedInfoByProductPKAndCulture_Result object.
        /// </summary>
        /// <param name="definitionGroupID">Initial value of the DefinitionGroupID property.</param>
        /// <param name="definitionGroupIsFocused">Initial value of the DefinitionGroupIsFocused property.</param>
        /// <param name="definitionID">Initial value of the DefinitionID property.</param>
        /// <param name="definitionIsFocused">Initial value of the DefinitionIsFocused property.</param>
        /// <param name="id">Initial value of the ID property.</param>
        public static GetExtendedInfoByProductPKAndCulture_Result CreateGetExtendedInfoByProductPKAndCulture_Result(global::System.Int32 definitionGroupID, global::System.Boolean definitionGroupIsFocused, global::System.Int32 definitionID, global::System.Boolean definitionIsFocused, global::System.Int32 id)
        {
            // Fills the five non-nullable values: DefinitionGroupID, DefinitionGroupIsFocused,
            // DefinitionID, DefinitionIsFocused and ID. Every string and Nullable Int32 column
            // stays null. No argument can make this throw, since SetValidValue accepts any Int32
            // or Boolean.
            GetExtendedInfoByProductPKAndCulture_Result getExtendedInfoByProductPKAndCulture_Result = new GetExtendedInfoByProductPKAndCulture_Result();
            getExtendedInfoByProductPKAndCulture_Result.DefinitionGroupID = definitionGroupID;
            getExtendedInfoByProductPKAndCulture_Result.DefinitionGroupIsFocused = definitionGroupIsFocused;
            getExtendedInfoByProductPKAndCulture_Result.DefinitionID = definitionID;
            getExtendedInfoByProductPKAndCulture_Result.DefinitionIsFocused = definitionIsFocused;
            getExtendedInfoByProductPKAndCulture_Result.ID = id;
            return getExtendedInfoByProductPKAndCulture_Result;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Attribute order is reversed relative to the export-queue row, which has no effect. The
        /// name is optional, so null is normal here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String DefinitionGroupName
        {
            get
            {
                return _DefinitionGroupName;
            }
            set
            {
                OnDefinitionGroupNameChanging(value);
                ReportPropertyChanging("DefinitionGroupName");
                _DefinitionGroupName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DefinitionGroupName");
                OnDefinitionGroupNameChanged();
            }
        }
        private global::System.String _DefinitionGroupName;
        partial void OnDefinitionGroupNameChanging(global::System.String value);
        partial void OnDefinitionGroupNameChanged();
    
        /// <summary>
        /// Required Int32, set from the factory's first argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Int32 DefinitionGroupID
        {
            get
            {
                return _DefinitionGroupID;
            }
            set
            {
                OnDefinitionGroupIDChanging(value);
                ReportPropertyChanging("DefinitionGroupID");
                _DefinitionGroupID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionGroupID");
                OnDefinitionGroupIDChanged();
            }
        }
        private global::System.Int32 _DefinitionGroupID;
        partial void OnDefinitionGroupIDChanging(global::System.Int32 value);
        partial void OnDefinitionGroupIDChanged();
    
        /// <summary>
        /// Nullable Int32: null and 0 remain distinct values, and SetValidValue passes both through
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> DefinitionGroupViewPriority
        {
            get
            {
                return _DefinitionGroupViewPriority;
            }
            set
            {
                OnDefinitionGroupViewPriorityChanging(value);
                ReportPropertyChanging("DefinitionGroupViewPriority");
                _DefinitionGroupViewPriority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionGroupViewPriority");
                OnDefinitionGroupViewPriorityChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionGroupViewPriority;
        partial void OnDefinitionGroupViewPriorityChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionGroupViewPriorityChanged();
    
        /// <summary>
        /// Required Boolean. False is both the default and a valid value, so an unassigned flag
        /// cannot be told apart from an explicit false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Boolean DefinitionGroupIsFocused
        {
            get
            {
                return _DefinitionGroupIsFocused;
            }
            set
            {
                OnDefinitionGroupIsFocusedChanging(value);
                ReportPropertyChanging("DefinitionGroupIsFocused");
                _DefinitionGroupIsFocused = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionGroupIsFocused");
                OnDefinitionGroupIsFocusedChanged();
            }
        }
        private global::System.Boolean _DefinitionGroupIsFocused;
        partial void OnDefinitionGroupIsFocusedChanging(global::System.Boolean value);
        partial void OnDefinitionGroupIsFocusedChanged();
    
        /// <summary>
        /// Required Int32, set from the factory's third argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Int32 DefinitionID
        {
            get
            {
                return _DefinitionID;
            }
            set
            {
                OnDefinitionIDChanging(value);
                ReportPropertyChanging("DefinitionID");
                _DefinitionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionID");
                OnDefinitionIDChanged();
            }
        }
        private global::System.Int32 _DefinitionID;
        partial void OnDefinitionIDChanging(global::System.Int32 value);
        partial void OnDefinitionIDChanged();
    
        /// <summary>
        /// Optional text; null is stored without error because true is passed to SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String DefinitionName
        {
            get
            {
                return _DefinitionName;
            }
            set
            {
                OnDefinitionNameChanging(value);
                ReportPropertyChanging("DefinitionName");
                _DefinitionName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DefinitionName");
                OnDefinitionNameChanged();
            }
        }
        private global::System.String _DefinitionName;
        partial void OnDefinitionNameChanging(global::System.String value);
        partial void OnDefinitionNameChanged();
    
        /// <summary>
        /// Same nullable priority pattern as DefinitionGroupViewPriority, but a separate field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> DefinitionViewPriority
        {
            get
            {
                return _DefinitionViewPriority;
            }
            set
            {
                OnDefinitionViewPriorityChanging(value);
                ReportPropertyChanging("DefinitionViewPriority");
                _DefinitionViewPriority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionViewPriority");
                OnDefinitionViewPriorityChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionViewPriority;
        partial void OnDefinitionViewPriorityChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionViewPriorityChanged();
    
        /// <summary>
        /// Nullable Int32 code. No enumeration or range check is applied, so any number or null is
        /// kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> DefinitionType
        {
            get
            {
                return _DefinitionType;
            }
            set
            {
                OnDefinitionTypeChanging(value);
                ReportPropertyChanging("DefinitionType");
                _DefinitionType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionType");
                OnDefinitionTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionType;
        partial void OnDefinitionTypeChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionTypeChanged();
    
        /// <summary>
        /// Required Boolean set by the factory. Like DefinitionGroupIsFocused, it defaults to
        /// false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Boolean DefinitionIsFocused
        {
            get
            {
                return _DefinitionIsFocused;
            }
            set
            {
                OnDefinitionIsFocusedChanging(value);
                ReportPropertyChanging("DefinitionIsFocused");
                _DefinitionIsFocused = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionIsFocused");
                OnDefinitionIsFocusedChanged();
            }
        }
        private global::System.Boolean _DefinitionIsFocused;
        partial void OnDefinitionIsFocusedChanging(global::System.Boolean value);
        partial void OnDefinitionIsFocusedChanged();
    
        /// <summary>
        /// Nullable Int32 code, stored unchanged whatever its value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> DefinitionRepresentationType
        {
            get
            {
                return _DefinitionRepresentationType;
            }
            set
            {
                OnDefinitionRepresentationTypeChanging(value);
                ReportPropertyChanging("DefinitionRepresentationType");
                _DefinitionRepresentationType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionRepresentationType");
                OnDefinitionRepresentationTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionRepresentationType;
        partial void OnDefinitionRepresentationTypeChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionRepresentationTypeChanged();
    
        /// <summary>
        /// Nullable Int32. The class attaches no rule to it, so null and any number are stored
        /// alike.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> DefinitionParentID
        {
            get
            {
                return _DefinitionParentID;
            }
            set
            {
                OnDefinitionParentIDChanging(value);
                ReportPropertyChanging("DefinitionParentID");
                _DefinitionParentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionParentID");
                OnDefinitionParentIDChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionParentID;
        partial void OnDefinitionParentIDChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionParentIDChanged();
    
        /// <summary>
        /// Set from the factory's last argument. The class holds ID alongside DefinitionID and
        /// DefinitionGroupID and enforces no relation among the three.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// Optional text, null until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String ValueName
        {
            get
            {
                return _ValueName;
            }
            set
            {
                OnValueNameChanging(value);
                ReportPropertyChanging("ValueName");
                _ValueName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValueName");
                OnValueNameChanged();
            }
        }
        private global::System.String _ValueName;
        partial void OnValueNameChanging(global::System.String value);
        partial void OnValueNameChanged();
    
        /// <summary>
        /// Value1 and Value2 are both optional strings, so numeric content arrives as text and is
        /// not parsed here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String Value1
        {
            get
            {
                return _Value1;
            }
            set
            {
                OnValue1Changing(value);
                ReportPropertyChanging("Value1");
                _Value1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Value1");
                OnValue1Changed();
            }
        }
        private global::System.String _Value1;
        partial void OnValue1Changing(global::System.String value);
        partial void OnValue1Changed();
    
        /// <summary>
        /// Independent of Value1; either may be null without affecting the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String Value2
        {
            get
            {
                return _Value2;
            }
            set
            {
                OnValue2Changing(value);
                ReportPropertyChanging("Value2");
                _Value2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Value2");
                OnValue2Changed();
            }
        }
        private global::System.String _Value2;
        partial void OnValue2Changing(global::System.String value);
        partial void OnValue2Changed();
    
        /// <summary>
        /// Kept as a plain string: no Uri parsing or format check takes place, so any text or null
        /// is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String ImageURI
        {
            get
            {
                return _ImageURI;
            }
            set
            {
                OnImageURIChanging(value);
                ReportPropertyChanging("ImageURI");
                _ImageURI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ImageURI");
                OnImageURIChanged();
            }
        }
        private global::System.String _ImageURI;
        partial void OnImageURIChanging(global::System.String value);
        partial void OnImageURIChanged();

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetExtendedInfoDefinitions_Result")]
    public partial class GetExtendedInfoDefinitions_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GetExtendedInfoDefinitions_Result object.
        /// </summary>
        /// <param name="definitionGroupID">Initial value of the DefinitionGroupID property.</param>
        /// <param name="definitionID">Initial value of the DefinitionID property.</param>
        public static GetExtendedInfoDefinitions_Result CreateGetExtendedInfoDefinitions_Result(global::System.Int32 definitionGroupID, global::System.Int32 definitionID)
        {
            // Only the two required Int32 IDs are parameters. Names, priorities, type codes,
            // parent ID, Value and ValueName start null, and since Int32 passes SetValidValue
            // unchanged, this factory cannot throw.
            GetExtendedInfoDefinitions_Result getExtendedInfoDefinitions_Result = new GetExtendedInfoDefinitions_Result();
            getExtendedInfoDefinitions_Result.DefinitionGroupID = definitionGroupID;
            getExtendedInfoDefinitions_Result.DefinitionID = definitionID;
            return getExtendedInfoDefinitions_Result;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Optional name, mirroring the same column in the product-and-culture result but held in
        /// this class's own field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String DefinitionGroupName
        {
            get
            {
                return _DefinitionGroupName;
            }
            set
            {
                OnDefinitionGroupNameChanging(value);
                ReportPropertyChanging("DefinitionGroupName");
                _DefinitionGroupName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DefinitionGroupName");
                OnDefinitionGroupNameChanged();
            }
        }
        private global::System.String _DefinitionGroupName;
        partial void OnDefinitionGroupNameChanging(global::System.String value);
        partial void OnDefinitionGroupNameChanged();
    
        /// <summary>
        /// Required Int32, set from the factory's first argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Int32 DefinitionGroupID
        {
            get
            {
                return _DefinitionGroupID;
            }
            set
            {
                OnDefinitionGroupIDChanging(value);
                ReportPropertyChanging("DefinitionGroupID");
                _DefinitionGroupID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionGroupID");
                OnDefinitionGroupIDChanged();
            }
        }
        private global::System.Int32 _DefinitionGroupID;
        partial void OnDefinitionGroupIDChanging(global::System.Int32 value);
        partial void OnDefinitionGroupIDChanged();
    
        /// <summary>
        /// Nullable Int32; null is distinct from 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> DefinitionGroupViewPriority
        {
            get
            {
                return _DefinitionGroupViewPriority;
            }
            set
            {
                OnDefinitionGroupViewPriorityChanging(value);
                ReportPropertyChanging("DefinitionGroupViewPriority");
                _DefinitionGroupViewPriority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionGroupViewPriority");
                OnDefinitionGroupViewPriorityChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionGroupViewPriority;
        partial void OnDefinitionGroupViewPriorityChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionGroupViewPriorityChanged();
    
        /// <summary>
        /// Required Int32, set from the factory's second argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.Int32 DefinitionID
        {
            get
            {
                return _DefinitionID;
            }
            set
            {
                OnDefinitionIDChanging(value);
                ReportPropertyChanging("DefinitionID");
                _DefinitionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionID");
                OnDefinitionIDChanged();
            }
        }
        private global::System.Int32 _DefinitionID;
        partial void OnDefinitionIDChanging(global::System.Int32 value);
        partial void OnDefinitionIDChanged();
    
        /// <summary>
        /// Optional text, null until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String DefinitionName
        {
            get
            {
                return _DefinitionName;
            }
            set
            {
                OnDefinitionNameChanging(value);
                ReportPropertyChanging("DefinitionName");
                _DefinitionName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DefinitionName");
                OnDefinitionNameChanged();
            }
        }
        private global::System.String _DefinitionName;
        partial void OnDefinitionNameChanging(global::System.String value);
        partial void OnDefinitionNameChanged();
    
        /// <summary>
        /// Nullable priority; no ordering against DefinitionGroupViewPriority is enforced.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> DefinitionViewPriority
        {
            get
            {
                return _DefinitionViewPriority;
            }
            set
            {
                OnDefinitionViewPriorityChanging(value);
                ReportPropertyChanging("DefinitionViewPriority");
                _DefinitionViewPriority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionViewPriority");
                OnDefinitionViewPriorityChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionViewPriority;
        partial void OnDefinitionViewPriorityChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionViewPriorityChanged();
    
        /// <summary>
        /// Nullable Int32 code with no range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> DefinitionType
        {
            get
            {
                return _DefinitionType;
            }
            set
            {
                OnDefinitionTypeChanging(value);
                ReportPropertyChanging("DefinitionType");
                _DefinitionType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionType");
                OnDefinitionTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionType;
        partial void OnDefinitionTypeChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionTypeChanged();
    
        /// <summary>
        /// Nullable Int32 code, stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> DefinitionRepresentationType
        {
            get
            {
                return _DefinitionRepresentationType;
            }
            set
            {
                OnDefinitionRepresentationTypeChanging(value);
                ReportPropertyChanging("DefinitionRepresentationType");
                _DefinitionRepresentationType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionRepresentationType");
                OnDefinitionRepresentationTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionRepresentationType;
        partial void OnDefinitionRepresentationTypeChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionRepresentationTypeChanged();
    
        /// <summary>
        /// Nullable Int32 with no rule attached in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> DefinitionParentID
        {
            get
            {
                return _DefinitionParentID;
            }
            set
            {
                OnDefinitionParentIDChanging(value);
                ReportPropertyChanging("DefinitionParentID");
                _DefinitionParentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefinitionParentID");
                OnDefinitionParentIDChanged();
            }
        }
        private Nullable<global::System.Int32> _DefinitionParentID;
        partial void OnDefinitionParentIDChanging(Nullable<global::System.Int32> value);
        partial void OnDefinitionParentIDChanged();
    
        /// <summary>
        /// Here Value is a Nullable Int32. In the product-and-culture result, the comparable values
        /// Value1 and Value2 are strings.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public Nullable<global::System.Int32> Value
        {
            get
            {
                return _Value;
            }
            set
            {
                OnValueChanging(value);
                ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Value");
                OnValueChanged();
            }
        }
        private Nullable<global::System.Int32> _Value;
        partial void OnValueChanging(Nullable<global::System.Int32> value);
        partial void OnValueChanged();
    
        /// <summary>
        /// Optional text and the last column of this row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember]
        public global::System.String ValueName
        {
            get
            {
                return _ValueName;
            }
            set
            {
                OnValueNameChanging(value);
                ReportPropertyChanging("ValueName");
                _ValueName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValueName");
                OnValueNameChanged();
            }
        }
        private global::System.String _ValueName;
        partial void OnValueNameChanging(global::System.String value);
        partial void OnValueNameChanged();

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetFifoDataSet_Result")]
    public partial class GetFifoDataSet_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GetFifoDataSet_Result object.
        /// </summary>
        /// <param name="barcode">Initial value of the Barcode property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="motivation">Initial value of the Motivation property.</param>
        public static GetFifoDataSet_Result CreateGetFifoDataSet_Result(global::System.String barcode, global::System.String description, global::System.String motivation)
        {
            // All three values are required strings, so a null for barcode, description or
            // motivation throws at that assignment. For example, a null description leaves Barcode
            // stored, and the object is never returned.
            GetFifoDataSet_Result getFifoDataSet_Result = new GetFifoDataSet_Result();
            getFifoDataSet_Result.Barcode = barcode;
            getFifoDataSet_Result.Description = description;
            getFifoDataSet_Result.Motivation = motivation;
            return getFifoDataSet_Result;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// First required string; a null Barcode stops the factory before Description and
        /// Motivation are assigned.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Barcode
        {
            get
            {
                return _Barcode;
            }
            set
            {
                OnBarcodeChanging(value);
                ReportPropertyChanging("Barcode");
                // False marks Barcode non-nullable: null raises ConstraintException, while any
                // non-null string is stored as given.
                _Barcode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Barcode");
                OnBarcodeChanged();
            }
        }
        private global::System.String _Barcode;
        partial void OnBarcodeChanging(global::System.String value);
        partial void OnBarcodeChanged();
    
        /// <summary>
        /// Required text; deserialization through DataContractSerializer also runs this setter, so
        /// null input fails here.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // Same non-nullable check as Barcode.
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// Last required string; the factory's third argument arrives here after Barcode and
        /// Description succeed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember]
        public global::System.String Motivation
        {
            get
            {
                return _Motivation;
            }
            set
            {
                OnMotivationChanging(value);
                ReportPropertyChanging("Motivation");
                // Null throws; the field keeps its previous value, which is null on a freshly
                // constructed object.
                _Motivation = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Motivation");
                OnMotivationChanged();
            }
        }
        private global::System.String _Motivation;
        partial void OnMotivationChanging(global::System.String value);
        partial void OnMotivationChanged();

        #endregion

    }

    #endregion

}
