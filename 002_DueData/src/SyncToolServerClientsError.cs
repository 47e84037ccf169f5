/*
 * Represents one row of the SyncToolServerClientsError entity set as an Entity Framework
 * EntityObject. It is keyed by ID alone and records creation and update stamps with Guid user
 * values, an integer direction and optional context text. The factory sets every non-nullable
 * property and leaves ContextName and ContextDescription null. Only the ID setter skips work when
 * the value is unchanged; every other setter runs its hooks and change reports on each assignment.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="Due.Data", Name="SyncToolServerClientsError")]
    public partial class SyncToolServerClientsError : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SyncToolServerClientsError object.
        /// </summary>
        /// <param name="iD">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="direction">Initial value of the Direction property.</param>
        public static SyncToolServerClientsError CreateSyncToolServerClientsError(global::System.Int32 iD, global::System.DateTime createdOn, global::System.Guid createdBy, global::System.DateTime updatedOn, global::System.Guid updatedBy, global::System.Int32 direction)
        {
            // Because only ID has a guard, a factory call with createdOn equal to
            // DateTime.MinValue or direction 0 still runs those setters and their change reports,
            // while iD = 0 does not.
            SyncToolServerClientsError syncToolServerClientsError = new SyncToolServerClientsError();
            syncToolServerClientsError.ID = iD;
            syncToolServerClientsError.CreatedOn = createdOn;
            syncToolServerClientsError.CreatedBy = createdBy;
            syncToolServerClientsError.UpdatedOn = updatedOn;
            syncToolServerClientsError.UpdatedBy = updatedBy;
            syncToolServerClientsError.Direction = direction;
            return syncToolServerClientsError;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// ID is the single key property. This differs from the import view, where most columns
        /// form the key.
        /// </summary>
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
                // The guard stops a reassignment of the same key from reaching
                // ReportPropertyChanging. No other setter in this class has one.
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
                // With no guard, assigning CreatedOn its current value still runs both hooks and
                // both change reports.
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
    
        /// <summary>
        /// The user stamps are Guid here. SetValidValue returns a Guid unchanged, and an instance
        /// that was never assigned holds Guid.Empty.
        /// </summary>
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
        /// Direction is an Int32 whose meaning is not defined in this class. Any value, negatives
        /// included, is stored exactly as assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Direction
        {
            get
            {
                return _Direction;
            }
            set
            {
                OnDirectionChanging(value);
                ReportPropertyChanging("Direction");
                _Direction = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Direction");
                OnDirectionChanged();
            }
        }
        private global::System.Int32 _Direction;
        partial void OnDirectionChanging(global::System.Int32 value);
        partial void OnDirectionChanged();
    
        /// <summary>
        /// ContextName is nullable and outside the key, so the factory never sets it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ContextName
        {
            get
            {
                return _ContextName;
            }
            set
            {
                OnContextNameChanging(value);
                ReportPropertyChanging("ContextName");
                // Passing true allows null, so clearing ContextName stores null instead of
                // throwing.
                _ContextName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContextName");
                OnContextNameChanged();
            }
        }
        private global::System.String _ContextName;
        partial void OnContextNameChanging(global::System.String value);
        partial void OnContextNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ContextDescription
        {
            get
            {
                return _ContextDescription;
            }
            set
            {
                OnContextDescriptionChanging(value);
                ReportPropertyChanging("ContextDescription");
                // ContextDescription follows the same rule: null is accepted and stored as is.
                _ContextDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContextDescription");
                OnContextDescriptionChanged();
            }
        }
        private global::System.String _ContextDescription;
        partial void OnContextDescriptionChanging(global::System.String value);
        partial void OnContextDescriptionChanged();

        #endregion

    }
}
