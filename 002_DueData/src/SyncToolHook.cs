/*
 * Represents a tracked table row holding audit columns, a table's schema and name, a numeric type,
 * a boolean result and an optional integer error ID. It also navigates to a related Error entity
 * through the FK_SyncToolHooks_Errors association. Only ID is an entity key member, so it alone
 * compares before writing. Every other scalar setter validates and reports a change on each
 * assignment. Error and ErrorReference both go through the relationship manager's single reference
 * for that association, so a change made through one is visible through the other.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="Due.Data", Name="SyncToolHook")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class SyncToolHook : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SyncToolHook object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="tableSchema">Initial value of the TableSchema property.</param>
        /// <param name="tableName">Initial value of the TableName property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="result">Initial value of the Result property.</param>
        public static SyncToolHook CreateSyncToolHook(int id, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy, string tableSchema, string tableName, int type, bool result)
        {
            // Fills every non-nullable member through its setter and leaves ErrorID and Error
            // unset. These setters validate without comparing first, so a null tableSchema or
            // tableName throws a ConstraintException even on this fresh instance.
            SyncToolHook syncToolHook = new SyncToolHook();
            syncToolHook.ID = id;
            syncToolHook.CreatedOn = createdOn;
            syncToolHook.CreatedBy = createdBy;
            syncToolHook.UpdatedOn = updatedOn;
            syncToolHook.UpdatedBy = updatedBy;
            syncToolHook.TableSchema = tableSchema;
            syncToolHook.TableName = tableName;
            syncToolHook.Type = type;
            syncToolHook.Result = result;
            return syncToolHook;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is the only key member, so only its setter guards against unchanged values.
                // Re-assigning 7 over 7 raises no notification and cannot trip the tracker's
                // refusal to modify keys of an attached, unchanged entity.
                if (_ID != value)
                {
                    // Called before the write so the tracker can capture the current value as the
                    // original.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // CreatedOn is outside the key, so there is no equality check. Even the same
                // timestamp reports a change, and an attached entity then marks the property
                // modified.
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                // SetValidValue returns an int unchanged; the value is stored as given.
                _CreatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private int _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("UpdatedOn");
                _UpdatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedOn");
            }
        }
        private global::System.DateTime _UpdatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedBy");
            }
        }
        private int _UpdatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string TableSchema
        {
            get
            {
                return _TableSchema;
            }
            set
            {
                ReportPropertyChanging("TableSchema");
                // false marks the column as non-nullable. Because no guard comes first, null
                // throws here even when the field is already null.
                _TableSchema = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TableSchema");
            }
        }
        private string _TableSchema;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                ReportPropertyChanging("TableName");
                // Same non-nullable rule as TableSchema: any null assignment throws a
                // ConstraintException.
                _TableName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TableName");
            }
        }
        private string _TableName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
            }
        }
        private int _Type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                // A bool has no invalid values, so SetValidValue passes it straight through.
                // Assigning false over false still reports a change.
                _Result = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Result");
            }
        }
        private bool _Result;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ErrorID
        {
            get
            {
                return _ErrorID;
            }
            set
            {
                ReportPropertyChanging("ErrorID");
                // The Nullable<int> overload accepts null, which leaves the row with no error ID.
                _ErrorID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ErrorID");
            }
        }
        private Nullable<int> _ErrorID;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolHooks_Errors", "Error")]
        public Error Error
        {
            // XmlIgnore and SoapIgnore keep XML and SOAP serializers off this property. DataMember
            // still includes the related Error in data contract serialization, where IsReference
            // on the class preserves shared references between entities.
            get
            {
                // Returns the Value of the association's reference; the result is null when no
                // related Error is available.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Error>("Due.Data.FK_SyncToolHooks_Errors", "Error").Value;
            }
            // Assigning an Error sets the reference's Value, and assigning null clears the
            // relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Error>("Due.Data.FK_SyncToolHooks_Errors", "Error").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Error> ErrorReference
        {
            get
            {
                // Exposes the EntityReference itself, from which callers can Load the Error
                // explicitly or read its EntityKey without loading the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Error>("Due.Data.FK_SyncToolHooks_Errors", "Error");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays in place. A
                // non-null reference is joined to this entity through InitializeRelatedReference,
                // the relationship manager's call for attaching a reference created outside it, as
                // happens during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Error>("Due.Data.FK_SyncToolHooks_Errors", "Error", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
