/*
 * Each SyncToolExecutedDownloadsOnServerCommandsQueue object is an entity keyed jointly by a Guid
 * DownloaderID and an Int32 CommandID, with four audit members and four relationship ends. The
 * factory assigns all six scalar members through their setters. Only the two key setters compare
 * the old and new values before reporting; the four audit setters always report. None of the
 * navigation members stores anything in this class: each reads or writes through the
 * RelationshipManager inherited from EntityObject, addressed by a relationship name and a target
 * role, and each plain navigation property has a companion EntityReference property that uses the
 * same pair.
 */
namespace Due.Data {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolExecutedDownloadsOnServerCommandsQueue")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class SyncToolExecutedDownloadsOnServerCommandsQueue : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new SyncToolExecutedDownloadsOnServerCommandsQueue object.
        /// </summary>
        /// <param name="downloaderID">Initial value of the DownloaderID property.</param>
        /// <param name="commandID">Initial value of the CommandID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        public static SyncToolExecutedDownloadsOnServerCommandsQueue CreateSyncToolExecutedDownloadsOnServerCommandsQueue(global::System.Guid downloaderID, global::System.Int32 commandID, global::System.DateTime createdOn, global::System.Guid createdBy, global::System.DateTime updatedOn, global::System.Guid updatedBy) {
            // Creation goes through the property setters rather than direct field writes, so the
            // hooks and the tracker notifications run for each value while the new object is not
            // yet attached to any context.
            SyncToolExecutedDownloadsOnServerCommandsQueue syncToolExecutedDownloadsOnServerCommandsQueue = new SyncToolExecutedDownloadsOnServerCommandsQueue();
            syncToolExecutedDownloadsOnServerCommandsQueue.DownloaderID = downloaderID;
            // A commandID of 0 equals the new field's default, so the guard skips the setter and
            // the field stays 0; any other value is stored through the full path.
            syncToolExecutedDownloadsOnServerCommandsQueue.CommandID = commandID;
            syncToolExecutedDownloadsOnServerCommandsQueue.CreatedOn = createdOn;
            // CreatedBy and UpdatedBy are Guids in this entity, while the other entities in this
            // namespace use Int32 audit members, so values cannot be copied between them directly.
            syncToolExecutedDownloadsOnServerCommandsQueue.CreatedBy = createdBy;
            syncToolExecutedDownloadsOnServerCommandsQueue.UpdatedOn = updatedOn;
            syncToolExecutedDownloadsOnServerCommandsQueue.UpdatedBy = updatedBy;
            return syncToolExecutedDownloadsOnServerCommandsQueue;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid DownloaderID {
            get {
                return _DownloaderID;
            }
            set {
                // Guid inequality compares all of its bytes, so assigning the same DownloaderID
                // again stops at the guard without calling the hooks or notifying the tracker.
                if (_DownloaderID != value) {
                    OnDownloaderIDChanging(value);
                    ReportPropertyChanging("DownloaderID");
                    _DownloaderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DownloaderID");
                    OnDownloaderIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the first half of the key; only the setter above writes it.
        /// </summary>
        private global::System.Guid _DownloaderID;
        partial void OnDownloaderIDChanging(global::System.Guid value);
        partial void OnDownloaderIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CommandID {
            get {
                return _CommandID;
            }
            set {
                // CommandID is the second half of the composite key, and with DownloaderID it
                // identifies one row, so changing either one on an attached entity is a key change
                // that the tracker refuses at ReportPropertyChanging.
                if (_CommandID != value) {
                    OnCommandIDChanging(value);
                    ReportPropertyChanging("CommandID");
                    _CommandID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CommandID");
                    OnCommandIDChanged();
                }
            }
        }
        /// <summary>
        /// The getter returns this field as it is; the default before the factory runs is 0.
        /// </summary>
        private global::System.Int32 _CommandID;
        partial void OnCommandIDChanging(global::System.Int32 value);
        partial void OnCommandIDChanged();
        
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
                // There is no equality guard, so every assignment reports a change even when the
                // value is unchanged, and rewriting CreatedOn with its own value can still mark it
                // as modified.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // DateTime is a value type, so SetValidValue takes no nullability flag here and
                // stores the value as given.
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
        public global::System.Guid CreatedBy {
            get {
                return _CreatedBy;
            }
            set {
                // CreatedBy follows the same unguarded pattern; because Guid is a value type, no
                // null can reach it.
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        /// <summary>
        /// A new object holds the default Guid here until the factory or a caller assigns it.
        /// </summary>
        private global::System.Guid _CreatedBy;
        partial void OnCreatedByChanging(global::System.Guid value);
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
                // UpdatedOn reports on every write, which keeps it in the set of changed members
                // whenever a caller stamps it, even with the previous time.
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
        public global::System.Guid UpdatedBy {
            get {
                return _UpdatedBy;
            }
            set {
                // Same unguarded pattern as CreatedBy: the Changing hook runs first and can throw
                // before the tracker is told.
                OnUpdatedByChanging(value);
                ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedBy");
                OnUpdatedByChanged();
            }
        }
        /// <summary>
        /// Backing field for UpdatedBy; it is written only by the setter above.
        /// </summary>
        private global::System.Guid _UpdatedBy;
        partial void OnUpdatedByChanging(global::System.Guid value);
        partial void OnUpdatedByChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolExecutedDownloadsOnServerCommandsQueue_DownloadersUsers", "aspnet_Users")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public aspnet_Users aspnet_Users {
            get {
                // The getter looks up the reference for the relationship ending in
                // _DownloadersUsers and returns its Value, which is null when no related user is
                // present; XmlIgnore and SoapIgnore keep the related object out of XML and SOAP
                // serialization, while DataMember still includes it in data-contract
                // serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_DownloadersUsers", "aspnet_Users").Value;
            }
            // Assigning through Value lets the relationship manager set or replace the
            // association, and assigning null removes the related user from this end.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_DownloadersUsers", "aspnet_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<aspnet_Users> aspnet_UsersReference {
            get {
                // Returns the EntityReference object itself, which carries the related EntityKey
                // and loading operations; it is the same relationship as aspnet_Users, so a change
                // made through either property shows in the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_DownloadersUsers", "aspnet_Users");
            }
            set {
                // A null assignment is ignored and the current reference is kept; a non-null value
                // goes to InitializeRelatedReference, which binds that reference object to this
                // entity under the same relationship name and role, and this is the path that
                // data-contract deserialization uses because of the DataMember attribute.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_DownloadersUsers", "aspnet_Users", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users", "aspnet_Users")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public aspnet_Users aspnet_Users1 {
            get {
                // aspnet_Users1 targets the same aspnet_Users type through a different
                // relationship, ending in _Users; each of the three user properties has its own
                // relationship name, so they never share an association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users", "aspnet_Users").Value;
            }
            // This setter writes only the _Users association; the other two user links keep their
            // values.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users", "aspnet_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<aspnet_Users> aspnet_Users1Reference {
            get {
                // The companion reference for aspnet_Users1 must use exactly the same relationship
                // name and role string as the navigation property, or the two would address
                // different ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users", "aspnet_Users");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users", "aspnet_Users", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users1", "aspnet_Users")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public aspnet_Users aspnet_Users2 {
            get {
                // The property's number does not match its relationship: aspnet_Users2 is bound to
                // the relationship ending in _Users1, so any reasoning about which association a
                // property maps to must go by the relationship string, not by the suffix.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users1", "aspnet_Users").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users1", "aspnet_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<aspnet_Users> aspnet_Users2Reference {
            get {
                // Same relationship string as aspnet_Users2 above, so this reference and that
                // property always agree.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users1", "aspnet_Users");
            }
            set {
                // As with the other reference setters, null leaves the current reference in place
                // instead of clearing it.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Users1", "aspnet_Users", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Commands", "SyncToolServerCommandsQueue")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SyncToolServerCommandsQueue SyncToolServerCommandsQueue {
            get {
                // Links to the SyncToolServerCommandsQueue entity through the _Commands
                // relationship; this is the only navigation property in this class whose target is
                // not a user.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SyncToolServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Commands", "SyncToolServerCommandsQueue").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SyncToolServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Commands", "SyncToolServerCommandsQueue").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SyncToolServerCommandsQueue> SyncToolServerCommandsQueueReference {
            get {
                // Returns the EntityReference for the command relationship, which gives access to
                // the related entity's key even when the command object itself is not present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SyncToolServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Commands", "SyncToolServerCommandsQueue");
            }
            set {
                // Only a non-null reference is installed; assigning null to this property never
                // detaches the command.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SyncToolServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Commands", "SyncToolServerCommandsQueue", value);
                }
            }
        }

        #endregion
    }
}
