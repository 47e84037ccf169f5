/*
 * Defines an Entity Framework entity mapped to the Due.Data type SyncToolServerClientsStatsView,
 * carrying per-creator sync statistics keyed by the pair CreatedBy and CreatedByUsername. Every
 * property setter runs the same sequence: a partial Changing hook, ReportPropertyChanging, storing
 * the value through StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed
 * hook, so change tracking and property-change listeners see each assignment. Only the two key
 * setters return early when the value is unchanged. The four nullable integer statistics go
 * through the full sequence on every set. The factory fills only the keys and leaves the
 * statistics null.
 */
namespace Due.Data
{
    #region Contexts
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolServerClientsStatsView")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SyncToolServerClientsStatsView : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SyncToolServerClientsStatsView object.
        /// </summary>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="createdByUsername">Initial value of the CreatedByUsername property.</param>
        public static SyncToolServerClientsStatsView CreateSyncToolServerClientsStatsView(global::System.Guid createdBy, global::System.String createdByUsername)
        {
            // Sets the keys through their property setters, so the hooks and change reports run
            // even on a new object; for example, passing an empty Guid for createdBy skips the
            // CreatedBy setter body because the field already holds Guid.Empty.
            return new SyncToolServerClientsStatsView { CreatedBy = createdBy, CreatedByUsername = createdByUsername};
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                // Comparing first means assigning the same Guid raises no changing or changed
                // notification and calls neither partial hook.
                if (_CreatedBy != value)
                {
                    OnCreatedByChanging(value);
                    ReportPropertyChanging("CreatedBy");
                    // The Guid overload of SetValidValue returns the value it was given, because a
                    // non-nullable value type needs no check.
                    _CreatedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedBy");
                    OnCreatedByChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the first half of the composite entity key.
        /// </summary>
        private global::System.Guid _CreatedBy;
        /// <summary>
        /// If no other part of this partial class implements these hooks, their calls do nothing,
        /// so the setter behaves as if they were absent.
        /// </summary>
        partial void OnCreatedByChanging(global::System.Guid value);
        partial void OnCreatedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByUsername
        {
            get
            {
                return _CreatedByUsername;
            }
            set
            {
                // String inequality here compares contents, so assigning an equal but separate
                // string raises no notifications.
                if (_CreatedByUsername != value)
                {
                    OnCreatedByUsernameChanging(value);
                    ReportPropertyChanging("CreatedByUsername");
                    // Passing false for isNullable makes SetValidValue reject null, so this key
                    // part cannot be cleared once the entity is built.
                    _CreatedByUsername = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CreatedByUsername");
                    OnCreatedByUsernameChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the second half of the composite key; it stays null until the factory
        /// or a setter assigns it.
        /// </summary>
        private global::System.String _CreatedByUsername;
        partial void OnCreatedByUsernameChanging(global::System.String value);
        partial void OnCreatedByUsernameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> AvgDataSizeBytes
        {
            get
            {
                return _AvgDataSizeBytes;
            }
            set
            {
                // Unlike the key setters, there is no equality check, so assigning 5 twice raises
                // two changing and changed pairs and may leave the property marked as modified.
                OnAvgDataSizeBytesChanging(value);
                ReportPropertyChanging("AvgDataSizeBytes");
                // Null is accepted because the scalar attribute declares this property nullable.
                _AvgDataSizeBytes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AvgDataSizeBytes");
                OnAvgDataSizeBytesChanged();
            }
        }
        /// <summary>
        /// Null means no average was supplied for this row, which differs from an average of zero.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _AvgDataSizeBytes;
        partial void OnAvgDataSizeBytesChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnAvgDataSizeBytesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MaxDataSizeBytes
        {
            get
            {
                return _MaxDataSizeBytes;
            }
            set
            {
                // As with the average, this runs on every assignment, whether or not the value
                // changes.
                OnMaxDataSizeBytesChanging(value);
                ReportPropertyChanging("MaxDataSizeBytes");
                _MaxDataSizeBytes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxDataSizeBytes");
                OnMaxDataSizeBytesChanged();
            }
        }
        /// <summary>
        /// Null means no maximum was supplied for this row.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _MaxDataSizeBytes;
        partial void OnMaxDataSizeBytesChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnMaxDataSizeBytesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MinDataSizeBytes
        {
            get
            {
                return _MinDataSizeBytes;
            }
            set
            {
                // The minimum follows the same unconditional notification order as the other
                // statistics.
                OnMinDataSizeBytesChanging(value);
                ReportPropertyChanging("MinDataSizeBytes");
                _MinDataSizeBytes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinDataSizeBytes");
                OnMinDataSizeBytesChanged();
            }
        }
        /// <summary>
        /// Null means no minimum was supplied for this row.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _MinDataSizeBytes;
        partial void OnMinDataSizeBytesChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnMinDataSizeBytesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NotDownloadedCommands
        {
            get
            {
                return _NotDownloadedCommands;
            }
            set
            {
                // A count of zero and a null count are stored as different values, and either one
                // raises notifications each time it is set.
                OnNotDownloadedCommandsChanging(value);
                ReportPropertyChanging("NotDownloadedCommands");
                _NotDownloadedCommands = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NotDownloadedCommands");
                OnNotDownloadedCommandsChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _NotDownloadedCommands;
        /// <summary>
        /// As with the other hooks, an implementation in another part of this partial class can
        /// react before or after this count changes.
        /// </summary>
        partial void OnNotDownloadedCommandsChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnNotDownloadedCommandsChanged();

        #endregion
    
    }

    #endregion
    
    #endregion

}
