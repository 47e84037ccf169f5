/*
 * Maps one row of a database view of export command queue entries onto an Entity Framework
 * EntityObject, with the same columns as the compact view plus a non-nullable Content string. All
 * twelve non-nullable columns, Content included, form the entity key. ExportDate, ExportResponse
 * and ExportResponseCode are the only nullable, non-key members. Key setters compare before
 * writing and wrap the write in ReportPropertyChanging and ReportPropertyChanged. The nullable
 * setters notify on every assignment. The static factory populates the key members through those
 * setters, so it follows the same rules as later edits.
 */
using System;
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
    [EdmEntityType(NamespaceName="Due.Data", Name="SyncToolExportCommandsQueueView")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class SyncToolExportCommandsQueueView : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SyncToolExportCommandsQueueView object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="tableSchema">Initial value of the TableSchema property.</param>
        /// <param name="tableName">Initial value of the TableName property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="content">Initial value of the Content property.</param>
        /// <param name="exportState">Initial value of the ExportState property.</param>
        /// <param name="exportStateDescription">Initial value of the ExportStateDescription property.</param>
        /// <param name="typeDescription">Initial value of the TypeDescription property.</param>
        public static SyncToolExportCommandsQueueView CreateSyncToolExportCommandsQueueView(int id, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy, string tableSchema, string tableName, int type, string content, int exportState, string exportStateDescription, string typeDescription)
        {
            // Creates a detached instance and assigns every key member in turn; the three nullable
            // members are left null. Since the fields start as null and each string setter
            // compares first, a null tableSchema, tableName, content or description argument
            // matches the stored null, skips validation and raises no exception.
            SyncToolExportCommandsQueueView syncToolExportCommandsQueueView = new SyncToolExportCommandsQueueView();
            syncToolExportCommandsQueueView.ID = id;
            syncToolExportCommandsQueueView.CreatedOn = createdOn;
            syncToolExportCommandsQueueView.CreatedBy = createdBy;
            syncToolExportCommandsQueueView.UpdatedOn = updatedOn;
            syncToolExportCommandsQueueView.UpdatedBy = updatedBy;
            syncToolExportCommandsQueueView.TableSchema = tableSchema;
            syncToolExportCommandsQueueView.TableName = tableName;
            syncToolExportCommandsQueueView.Type = type;
            syncToolExportCommandsQueueView.Content = content;
            syncToolExportCommandsQueueView.ExportState = exportState;
            syncToolExportCommandsQueueView.ExportStateDescription = exportStateDescription;
            syncToolExportCommandsQueueView.TypeDescription = typeDescription;
            return syncToolExportCommandsQueueView;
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
            // Plain read of the backing field, with no tracker involvement.
            get
            {
                return _ID;
            }
            set
            {
                // ID belongs to the key, and the change tracker will not let key members of an
                // attached, unchanged entity be modified. The guard lets code assign the current
                // ID, say 7 over 7, without tripping that rule.
                if (_ID != value)
                {
                    // Runs before the write so the tracker can record the value still in the field
                    // as the original.
                    ReportPropertyChanging("ID");
                    // SetValidValue returns an int as given; there is no range check.
                    _ID = StructuralObject.SetValidValue(value);
                    // Must follow a matching ReportPropertyChanging for the same name, or the
                    // tracker reports an error.
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Only the setter should write this, or the change goes unseen by the tracker.
        /// </summary>
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // DateTime != looks only at ticks, so an UpdatedOn that differs only in Kind is
                // treated as equal and left untouched.
                if (_CreatedOn != value)
                {
                    ReportPropertyChanging("CreatedOn");
                    _CreatedOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedOn");
                }
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                if (_CreatedBy != value)
                {
                    ReportPropertyChanging("CreatedBy");
                    _CreatedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedBy");
                }
            }
        }
        private int _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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
                    ReportPropertyChanging("UpdatedOn");
                    _UpdatedOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedOn");
                }
            }
        }
        private global::System.DateTime _UpdatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                if (_UpdatedBy != value)
                {
                    ReportPropertyChanging("UpdatedBy");
                    _UpdatedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedBy");
                }
            }
        }
        private int _UpdatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string TableSchema
        {
            get
            {
                return _TableSchema;
            }
            set
            {
                // String != compares characters, not references, so an equal schema name in a
                // different instance changes nothing.
                if (_TableSchema != value)
                {
                    ReportPropertyChanging("TableSchema");
                    // false means the column is non-nullable: overwriting a stored value with null
                    // throws a ConstraintException from SetValidValue.
                    _TableSchema = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TableSchema");
                }
            }
        }
        private string _TableSchema;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                if (_TableName != value)
                {
                    ReportPropertyChanging("TableName");
                    _TableName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TableName");
                }
            }
        }
        private string _TableName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Type
        {
            get
            {
                return _Type;
            }
            set
            {
                // Type is a key member, so it shares the same compare-first guard as ID.
                if (_Type != value)
                {
                    ReportPropertyChanging("Type");
                    _Type = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Type");
                }
            }
        }
        private int _Type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Content
        {
            // Returns the stored text; reading it has no effect on tracking.
            get
            {
                return _Content;
            }
            set
            {
                // Content is a key member, so this comparison runs over the whole text on every
                // assignment, and identical text raises no notification. Because the text is part
                // of the key, two rows whose content differs by a single character are distinct
                // entities.
                if (_Content != value)
                {
                    ReportPropertyChanging("Content");
                    // The false flag forbids replacing stored content with null, which would
                    // throw; null over an unset field never reaches this call because the guard
                    // treats both as equal.
                    _Content = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Content");
                }
            }
        }
        private string _Content;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ExportDate
        {
            get
            {
                return _ExportDate;
            }
            // No guard here because ExportDate is outside the key. Each assignment reports a
            // change, so an attached entity marks the property modified even when the date is the
            // same.
            set
            {
                ReportPropertyChanging("ExportDate");
                // Null is accepted by the Nullable<DateTime> overload and clears the date.
                _ExportDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExportDate");
            }
        }
        private Nullable<global::System.DateTime> _ExportDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ExportState
        {
            get
            {
                return _ExportState;
            }
            set
            {
                // A state change such as 0 to 3 passes the guard and is reported; re-assigning 3
                // is silent.
                if (_ExportState != value)
                {
                    ReportPropertyChanging("ExportState");
                    _ExportState = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ExportState");
                }
            }
        }
        private int _ExportState;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ExportResponse
        {
            get
            {
                return _ExportResponse;
            }
            // Assigning the same response twice still produces two change reports, since non-key
            // members have no guard.
            set
            {
                ReportPropertyChanging("ExportResponse");
                // true declares the column nullable, so null is stored rather than rejected.
                _ExportResponse = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponse");
            }
        }
        private string _ExportResponse;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ExportResponseCode
        {
            get
            {
                return _ExportResponseCode;
            }
            set
            {
                ReportPropertyChanging("ExportResponseCode");
                // Nullable like ExportResponse, so null clears the code without error.
                _ExportResponseCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExportResponseCode");
            }
        }
        private string _ExportResponseCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string ExportStateDescription
        {
            get
            {
                return _ExportStateDescription;
            }
            set
            {
                // Description text is part of the key; the guard keeps an unchanged description
                // from counting as a key edit.
                if (_ExportStateDescription != value)
                {
                    ReportPropertyChanging("ExportStateDescription");
                    // false rejects null only as a replacement for a stored value.
                    _ExportStateDescription = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ExportStateDescription");
                }
            }
        }
        private string _ExportStateDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string TypeDescription
        {
            get
            {
                return _TypeDescription;
            }
            set
            {
                // Same compare-then-notify sequence as the other key strings.
                if (_TypeDescription != value)
                {
                    ReportPropertyChanging("TypeDescription");
                    // Replacing a stored type description with null throws here; an equal value
                    // never gets this far.
                    _TypeDescription = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TypeDescription");
                }
            }
        }
        private string _TypeDescription;

        #endregion




    }

    #endregion

    
}
