/*
 * Defines the entity type "SyncToolServerDownloadedCommandsView" with six required members, all
 * flagged as entity key members, so identity is their full combination. It has the same members as
 * SyncToolServerDownloadedCommandsExtendedView except Content. Every setter compares against the
 * current value and only reports a real change to the context's change tracker. The static factory
 * fills all six members; otherwise instances come from query materialization.
 */
namespace Due.Data {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolServerDownloadedCommandsView")]
    public class SyncToolServerDownloadedCommandsView : EntityObject {
        /// <summary>
        /// Create a new SyncToolServerDownloadedCommandsView object.
        /// </summary>
        /// <param name="commandID">Initial value of the CommandID property.</param>
        /// <param name="downloaderID">Initial value of the DownloaderID property.</param>
        /// <param name="downloadedByUsername">Initial value of the DownloadedByUsername property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdByUsername">Initial value of the CreatedByUsername property.</param>
        /// <param name="downloadedOn">Initial value of the DownloadedOn property.</param>
        public static SyncToolServerDownloadedCommandsView CreateSyncToolServerDownloadedCommandsView(int commandID, global::System.Guid downloaderID, global::System.String downloadedByUsername, global::System.DateTime createdOn, global::System.String createdByUsername, global::System.DateTime downloadedOn) {
            // All six members are assigned through their setters. A null username argument matches
            // the fresh null field, so it skips validation and is stored as null.
            SyncToolServerDownloadedCommandsView syncToolServerDownloadedCommandsView = new SyncToolServerDownloadedCommandsView();
            syncToolServerDownloadedCommandsView.CommandID = commandID;
            syncToolServerDownloadedCommandsView.DownloaderID = downloaderID;
            syncToolServerDownloadedCommandsView.DownloadedByUsername = downloadedByUsername;
            syncToolServerDownloadedCommandsView.CreatedOn = createdOn;
            syncToolServerDownloadedCommandsView.CreatedByUsername = createdByUsername;
            syncToolServerDownloadedCommandsView.DownloadedOn = downloadedOn;
            return syncToolServerDownloadedCommandsView;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int CommandID {
            get {
                return this._CommandID;
            }
            set {
                // An unchanged value skips both notifications. A new object holds 0, so a factory
                // call with commandID = 0 reports nothing.
                if ((this._CommandID != value)) {
                    // The changing report comes first so the tracker can capture the old value.
                    // For a tracked entity in any state other than Added, it throws because
                    // CommandID is a key member.
                    this.ReportPropertyChanging("CommandID");
                    this._CommandID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CommandID");
                }
            }
        }
        private int _CommandID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid DownloaderID {
            get {
                return this._DownloaderID;
            }
            set {
                // Guid.Empty is the starting value; assigning it to a new object reports nothing.
                if ((this._DownloaderID != value)) {
                    this.ReportPropertyChanging("DownloaderID");
                    this._DownloaderID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DownloaderID");
                }
            }
        }
        private global::System.Guid _DownloaderID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DownloadedByUsername {
            get {
                return this._DownloadedByUsername;
            }
            set {
                if ((this._DownloadedByUsername != value)) {
                    this.ReportPropertyChanging("DownloadedByUsername");
                    // Passing false makes SetValidValue throw a ConstraintException when null
                    // would replace an existing username; the old value stays.
                    this._DownloadedByUsername = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("DownloadedByUsername");
                }
            }
        }
        private global::System.String _DownloadedByUsername;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return this._CreatedOn;
            }
            set {
                // DateTime inequality compares ticks and ignores Kind.
                if ((this._CreatedOn != value)) {
                    this.ReportPropertyChanging("CreatedOn");
                    this._CreatedOn = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CreatedOn");
                }
            }
        }
        private global::System.DateTime _CreatedOn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByUsername {
            get {
                return this._CreatedByUsername;
            }
            set {
                if ((this._CreatedByUsername != value)) {
                    this.ReportPropertyChanging("CreatedByUsername");
                    // Same null rule as DownloadedByUsername: rejected only when overwriting a
                    // non-null value.
                    this._CreatedByUsername = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CreatedByUsername");
                }
            }
        }
        private global::System.String _CreatedByUsername;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DownloadedOn {
            get {
                return this._DownloadedOn;
            }
            set {
                if ((this._DownloadedOn != value)) {
                    this.ReportPropertyChanging("DownloadedOn");
                    // DownloadedOn is a key member like CreatedOn; changing it on a tracked entity
                    // that is not Added is refused by the changing report.
                    this._DownloadedOn = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DownloadedOn");
                }
            }
        }
        private global::System.DateTime _DownloadedOn;
    }
}
