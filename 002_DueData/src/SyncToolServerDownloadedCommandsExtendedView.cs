/*
 * Defines the entity type "SyncToolServerDownloadedCommandsExtendedView" with seven members, all
 * required and all flagged as entity key members. An instance's identity is therefore the full
 * combination of the two ids, the two usernames, the two timestamps and the Content string. It
 * carries the same members as SyncToolServerDownloadedCommandsView plus Content. Having no
 * optional members, every setter skips reporting when the value is unchanged. Objects are built by
 * the static factory or materialized by the framework.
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
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolServerDownloadedCommandsExtendedView")]
    public class SyncToolServerDownloadedCommandsExtendedView : EntityObject {
        /// <summary>
        /// Create a new SyncToolServerDownloadedCommandsExtendedView object.
        /// </summary>
        /// <param name="commandID">Initial value of the CommandID property.</param>
        /// <param name="downloaderID">Initial value of the DownloaderID property.</param>
        /// <param name="downloadedByUsername">Initial value of the DownloadedByUsername property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdByUsername">Initial value of the CreatedByUsername property.</param>
        /// <param name="downloadedOn">Initial value of the DownloadedOn property.</param>
        /// <param name="content">Initial value of the Content property.</param>
        public static SyncToolServerDownloadedCommandsExtendedView CreateSyncToolServerDownloadedCommandsExtendedView(int commandID, global::System.Guid downloaderID, global::System.String downloadedByUsername, global::System.DateTime createdOn, global::System.String createdByUsername, global::System.DateTime downloadedOn, global::System.String content) {
            // The factory sets all seven members through their setters. On a new object each
            // string field is null, so a null argument for any of the three strings matches it,
            // skips validation and is kept. For example, passing content = null returns an object
            // whose Content is null.
            SyncToolServerDownloadedCommandsExtendedView syncToolServerDownloadedCommandsExtendedView = new SyncToolServerDownloadedCommandsExtendedView();
            syncToolServerDownloadedCommandsExtendedView.CommandID = commandID;
            syncToolServerDownloadedCommandsExtendedView.DownloaderID = downloaderID;
            syncToolServerDownloadedCommandsExtendedView.DownloadedByUsername = downloadedByUsername;
            syncToolServerDownloadedCommandsExtendedView.CreatedOn = createdOn;
            syncToolServerDownloadedCommandsExtendedView.CreatedByUsername = createdByUsername;
            syncToolServerDownloadedCommandsExtendedView.DownloadedOn = downloadedOn;
            syncToolServerDownloadedCommandsExtendedView.Content = content;
            return syncToolServerDownloadedCommandsExtendedView;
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
                // An unchanged CommandID raises no notifications; a new object starts at 0, so a
                // factory call with 0 reports nothing.
                if ((this._CommandID != value)) {
                    // Because this is a key member, the changing report throws once the entity is
                    // tracked in a state other than Added, so command ids have to be set before
                    // attaching or while newly added.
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
                // Guid equality is by value; the default on a new object is Guid.Empty.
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
                    // With false, a null replacing existing text raises a ConstraintException and
                    // the old value stays in the field.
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
                // DateTime equality ignores Kind, so the same instant with a different Kind counts
                // as unchanged.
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
                // Nothing here relates DownloadedOn to CreatedOn; each timestamp is set
                // independently, with no ordering check.
                if ((this._DownloadedOn != value)) {
                    this.ReportPropertyChanging("DownloadedOn");
                    this._DownloadedOn = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DownloadedOn");
                }
            }
        }
        private global::System.DateTime _DownloadedOn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Content {
            get {
                return this._Content;
            }
            set {
                // Content is part of the key, so on a tracked entity a different Content string is
                // a key change and is rejected by the changing report. Comparison is ordinal.
                if ((this._Content != value)) {
                    this.ReportPropertyChanging("Content");
                    // Null is refused with a ConstraintException only when replacing existing
                    // content, as with the username members.
                    this._Content = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Content");
                }
            }
        }
        private global::System.String _Content;
    }
}
