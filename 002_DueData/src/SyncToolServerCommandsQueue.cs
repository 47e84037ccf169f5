/*
 * Represents one queued server command row as an Entity Framework EntityObject keyed by ID, with
 * creation and update stamps, Guid user values and non-null content. It also navigates to two
 * users and to the command's executed-download records. Scalar setters run partial hooks and
 * change reports around a validated write, and only ID skips them when its value is unchanged. The
 * navigation properties hold no fields of their own. Each one reads or writes through the entity's
 * RelationshipManager, using an association name and role name that must match its
 * EdmRelationshipNavigationProperty attribute, so renaming one without the other breaks the
 * lookup.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Due.Data
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="Due.Data", Name="SyncToolServerCommandsQueue")]
    public partial class SyncToolServerCommandsQueue : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SyncToolServerCommandsQueue object.
        /// </summary>
        /// <param name="iD">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="content">Initial value of the Content property.</param>
        public static SyncToolServerCommandsQueue CreateSyncToolServerCommandsQueue(global::System.Int32 iD, global::System.DateTime createdOn, global::System.Guid createdBy, global::System.DateTime updatedOn, global::System.Guid updatedBy, global::System.String content)
        {
            // Unlike the import view's factory, null content throws here. The Content setter has
            // no equality guard, so the assignment always reaches the non-null check.
            SyncToolServerCommandsQueue syncToolServerCommandsQueue = new SyncToolServerCommandsQueue();
            syncToolServerCommandsQueue.ID = iD;
            syncToolServerCommandsQueue.CreatedOn = createdOn;
            syncToolServerCommandsQueue.CreatedBy = createdBy;
            syncToolServerCommandsQueue.UpdatedOn = updatedOn;
            syncToolServerCommandsQueue.UpdatedBy = updatedBy;
            syncToolServerCommandsQueue.Content = content;
            return syncToolServerCommandsQueue;
        }

        #endregion

        #region Primitive Properties
    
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
                // This guard is the only one in the class. Every other scalar setter reports a
                // change even when the value is unchanged.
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
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                // This runs on every assignment, so the factory always raises change reports for
                // createdBy, even when it is Guid.Empty.
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private global::System.Guid _CreatedBy;
        partial void OnCreatedByChanging(global::System.Guid value);
        partial void OnCreatedByChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UpdatedBy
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
        private global::System.Guid _UpdatedBy;
        partial void OnUpdatedByChanging(global::System.Guid value);
        partial void OnUpdatedByChanged();
    
        /// <summary>
        /// Content is non-nullable and has no guard, so every assignment runs the hooks and the
        /// null check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                OnContentChanging(value);
                ReportPropertyChanging("Content");
                // Passing false makes SetValidValue throw a ConstraintException on null. By that
                // point OnContentChanging and ReportPropertyChanging have already run.
                _Content = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Content");
                OnContentChanged();
            }
        }
        private global::System.String _Content;
        partial void OnContentChanging(global::System.String value);
        partial void OnContentChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("Due.Data", "FK_SyncToolServerCommandsQueue_Users", "aspnet_Users")]
        [DataMember()]
        public aspnet_Users aspnet_Users
        {
            // XmlIgnore and SoapIgnore keep this property out of XML and SOAP serialization, while
            // DataMember keeps it in DataContract serialization. IsReference=true on the class
            // lets that serializer preserve shared references instead of duplicating them.
            get
            {
                // Returns the Value of the EntityReference for the
                // FK_SyncToolServerCommandsQueue_Users association. It is null when the reference
                // holds no related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolServerCommandsQueue_Users", "aspnet_Users").Value;
            }
            // The assignment goes through the same EntityReference, so the relationship manager
            // records the association change. Assigning null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolServerCommandsQueue_Users", "aspnet_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<aspnet_Users> aspnet_UsersReference
        {
            get
            {
                // Exposes the EntityReference itself, through which callers can call Load or read
                // EntityKey without needing the related user object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolServerCommandsQueue_Users", "aspnet_Users");
            }
            set
            {
                // Null is ignored. A non-null reference, such as one produced by DataContract
                // deserialization, is attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolServerCommandsQueue_Users", "aspnet_Users", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("Due.Data", "FK_SyncToolServerCommandsQueue_Users1", "aspnet_Users")]
        [DataMember()]
        public aspnet_Users aspnet_Users1
        {
            get
            {
                // This points to the same user type through a separate association,
                // FK_SyncToolServerCommandsQueue_Users1. It is independent of aspnet_Users and can
                // refer to a different user.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolServerCommandsQueue_Users1", "aspnet_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolServerCommandsQueue_Users1", "aspnet_Users").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<aspnet_Users> aspnet_Users1Reference
        {
            get
            {
                // This is the EntityReference for the second association. Loading or changing it
                // has no effect on aspnet_UsersReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolServerCommandsQueue_Users1", "aspnet_Users");
            }
            set
            {
                // Null is ignored here as well, and a non-null reference is attached to the second
                // association only.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("Due.Data.FK_SyncToolServerCommandsQueue_Users1", "aspnet_Users", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("Due.Data", "FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Commands", "SyncToolExecutedDownloadsOnServerCommandsQueue")]
        [DataMember()]
        public EntityCollection<SyncToolExecutedDownloadsOnServerCommandsQueue> SyncToolExecutedDownloadsOnServerCommandsQueues
        {
            get
            {
                // Returns the live EntityCollection of executed-download rows for this command.
                // Adding or removing items through it changes the relationships tracked for this
                // command.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SyncToolExecutedDownloadsOnServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Commands", "SyncToolExecutedDownloadsOnServerCommandsQueue");
            }
            set
            {
                // Null is ignored. A non-null collection, such as one produced by deserialization,
                // is attached through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SyncToolExecutedDownloadsOnServerCommandsQueue>("Due.Data.FK_SyncToolExecutedDownloadsOnServerCommandsQueue_Commands", "SyncToolExecutedDownloadsOnServerCommandsQueue", value);
                }
            }
        }

        #endregion

    }
}
