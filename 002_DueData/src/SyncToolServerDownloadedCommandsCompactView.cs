/*
 * Defines an Entity Framework entity type, mapped by name to
 * "SyncToolServerDownloadedCommandsCompactView" in the Due.Data model, with seven required members
 * and three optional ones. All seven required members are flagged as entity key members, so an
 * instance's identity is their full combination, not ID alone. Instances come either from the
 * static factory, which fills the required members, or from the framework when it materializes
 * query results. Every setter wraps the field write between ReportPropertyChanging and
 * ReportPropertyChanged so that an attached context's change tracker sees the change. Key setters
 * skip that work when the value is unchanged, while the optional setters report every assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolServerDownloadedCommandsCompactView")]
    public class SyncToolServerDownloadedCommandsCompactView : EntityObject {
        /// <summary>
        /// Create a new SyncToolServerDownloadedCommandsCompactView object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="createdByUsername">Initial value of the CreatedByUsername property.</param>
        /// <param name="updatedByUsername">Initial value of the UpdatedByUsername property.</param>
        public static SyncToolServerDownloadedCommandsCompactView CreateSyncToolServerDownloadedCommandsCompactView(int id, global::System.DateTime createdOn, global::System.Guid createdBy, global::System.DateTime updatedOn, global::System.Guid updatedBy, global::System.String createdByUsername, global::System.String updatedByUsername) {
            // The factory assigns through the public setters rather than the fields, so each value
            // takes the same path as a later assignment. The three optional members are not
            // parameters and stay null. On a fresh object both username fields are already null,
            // so a null argument equals the field, skips the setter body and raises no exception.
            // The object is returned with a null username.
            SyncToolServerDownloadedCommandsCompactView syncToolServerDownloadedCommandsCompactView = new SyncToolServerDownloadedCommandsCompactView();
            // _ID starts at 0 on a new object, so id = 0 matches it and no change is reported,
            // while any other value goes through the full reporting path.
            syncToolServerDownloadedCommandsCompactView.ID = id;
            syncToolServerDownloadedCommandsCompactView.CreatedOn = createdOn;
            syncToolServerDownloadedCommandsCompactView.CreatedBy = createdBy;
            syncToolServerDownloadedCommandsCompactView.UpdatedOn = updatedOn;
            syncToolServerDownloadedCommandsCompactView.UpdatedBy = updatedBy;
            syncToolServerDownloadedCommandsCompactView.CreatedByUsername = createdByUsername;
            syncToolServerDownloadedCommandsCompactView.UpdatedByUsername = updatedByUsername;
            return syncToolServerDownloadedCommandsCompactView;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                // The equality check suppresses change notifications when a key member is
                // reassigned its current value, which keeps a tracked entity from being treated as
                // having a modified key.
                if ((this._ID != value)) {
                    // Changing has to be reported before the field is written and Changed after
                    // it, because the tracker records the original value between the two calls.
                    // For a key member of an entity tracked in any state other than Added, the
                    // changing call throws, so key values can only be altered while detached or
                    // newly added.
                    this.ReportPropertyChanging("ID");
                    // For an int, SetValidValue hands back the value unchanged; the call keeps
                    // this setter in the same form as the string setters, which do validate.
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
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
                // DateTime != compares ticks only and ignores Kind, so assigning the same instant
                // with a different Kind reports nothing and the stored Kind stays as it was.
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
        public global::System.Guid CreatedBy {
            get {
                return this._CreatedBy;
            }
            set {
                // Guid comparison is by value; a new object holds Guid.Empty, so passing
                // Guid.Empty to the factory reports nothing.
                if ((this._CreatedBy != value)) {
                    this.ReportPropertyChanging("CreatedBy");
                    this._CreatedBy = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CreatedBy");
                }
            }
        }
        private global::System.Guid _CreatedBy;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UpdatedOn {
            get {
                return this._UpdatedOn;
            }
            set {
                if ((this._UpdatedOn != value)) {
                    this.ReportPropertyChanging("UpdatedOn");
                    this._UpdatedOn = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UpdatedOn");
                }
            }
        }
        private global::System.DateTime _UpdatedOn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UpdatedBy {
            get {
                return this._UpdatedBy;
            }
            set {
                if ((this._UpdatedBy != value)) {
                    this.ReportPropertyChanging("UpdatedBy");
                    this._UpdatedBy = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UpdatedBy");
                }
            }
        }
        private global::System.Guid _UpdatedBy;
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
                // String != is an ordinal value comparison, so "Admin" replacing "admin" counts as
                // a change and is reported.
                if ((this._CreatedByUsername != value)) {
                    this.ReportPropertyChanging("CreatedByUsername");
                    // Passing false marks the member non-nullable: SetValidValue throws a
                    // ConstraintException for null, and the field keeps its previous value. This
                    // only happens when null replaces non-null text, since null over null never
                    // reaches this line.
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
        public global::System.String UpdatedByUsername {
            get {
                return this._UpdatedByUsername;
            }
            set {
                // Same rule as the other username: null is rejected only when it would replace an
                // existing string.
                if ((this._UpdatedByUsername != value)) {
                    this.ReportPropertyChanging("UpdatedByUsername");
                    this._UpdatedByUsername = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("UpdatedByUsername");
                }
            }
        }
        private global::System.String _UpdatedByUsername;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Downloaders {
            get {
                return this._Downloaders;
            }
            set {
                // With no equality check, every assignment raises both notifications, even when
                // the new value equals the old one.
                this.ReportPropertyChanging("Downloaders");
                // Passing true allows null, so the string is stored exactly as given, null
                // included.
                this._Downloaders = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Downloaders");
            }
        }
        private global::System.String _Downloaders;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MissingDownloaders {
            get {
                return this._MissingDownloaders;
            }
            set {
                this.ReportPropertyChanging("MissingDownloaders");
                // Like Downloaders, this member accepts null and reports each assignment
                // regardless of whether the value differs.
                this._MissingDownloaders = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MissingDownloaders");
            }
        }
        private global::System.String _MissingDownloaders;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DataSizeBytes {
            get {
                return this._DataSizeBytes;
            }
            set {
                this.ReportPropertyChanging("DataSizeBytes");
                // A Nullable<int> passes through SetValidValue unchanged, so both null and any int
                // value are stored as given.
                this._DataSizeBytes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataSizeBytes");
            }
        }
        /// <summary>
        /// Defaults to null, and the factory never sets it, so it stays null until assigned or
        /// materialized.
        /// </summary>
        private Nullable<global::System.Int32> _DataSizeBytes;
    }
}
