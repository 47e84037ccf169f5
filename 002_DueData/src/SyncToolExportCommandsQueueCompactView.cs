/*
 * Maps one row of a database view of export command queue entries onto an Entity Framework
 * EntityObject. Each row carries audit columns, a target table's schema and name, a numeric type
 * and export state with their text descriptions, and a nullable export date and response pair, but
 * no command content. Every non-nullable column is flagged as an entity key member, so the key has
 * eleven parts and two rows are the same entity only when all eleven match. Setters wrap each
 * field write in ReportPropertyChanging and ReportPropertyChanged so an attached context can track
 * edits. The static factory fills the key members through those same setters.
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
    [EdmEntityType(NamespaceName="Due.Data", Name="SyncToolExportCommandsQueueCompactView")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class SyncToolExportCommandsQueueCompactView : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SyncToolExportCommandsQueueCompactView object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="tableSchema">Initial value of the TableSchema property.</param>
        /// <param name="tableName">Initial value of the TableName property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="exportState">Initial value of the ExportState property.</param>
        /// <param name="exportStateDescription">Initial value of the ExportStateDescription property.</param>
        /// <param name="typeDescription">Initial value of the TypeDescription property.</param>
        public static SyncToolExportCommandsQueueCompactView CreateSyncToolExportCommandsQueueCompactView(int id, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy, string tableSchema, string tableName, int type, int exportState, string exportStateDescription, string typeDescription)
        {
            // Builds a detached instance by going through the public setters, so each assignment
            // gets the same equality check and notifications as a later edit. ExportDate,
            // ExportResponse and ExportResponseCode are not parameters and stay null. A null
            // string argument is not rejected here: each field starts as null, the setter's
            // equality check sees null equal to null, and validation is skipped, so the field
            // quietly stays null.
            SyncToolExportCommandsQueueCompactView syncToolExportCommandsQueueCompactView = new SyncToolExportCommandsQueueCompactView();
            syncToolExportCommandsQueueCompactView.ID = id;
            syncToolExportCommandsQueueCompactView.CreatedOn = createdOn;
            syncToolExportCommandsQueueCompactView.CreatedBy = createdBy;
            syncToolExportCommandsQueueCompactView.UpdatedOn = updatedOn;
            syncToolExportCommandsQueueCompactView.UpdatedBy = updatedBy;
            syncToolExportCommandsQueueCompactView.TableSchema = tableSchema;
            syncToolExportCommandsQueueCompactView.TableName = tableName;
            syncToolExportCommandsQueueCompactView.Type = type;
            syncToolExportCommandsQueueCompactView.ExportState = exportState;
            syncToolExportCommandsQueueCompactView.ExportStateDescription = exportStateDescription;
            syncToolExportCommandsQueueCompactView.TypeDescription = typeDescription;
            return syncToolExportCommandsQueueCompactView;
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
            // Returns the backing field as stored; reading it never touches the change tracker.
            get
            {
                return _ID;
            }
            set
            {
                // Only a differing value reaches the notifications. ID is a key member, and the
                // change tracker refuses edits to key members of an attached, unchanged entity.
                // With this check, assigning 42 over a stored 42 is a harmless no-op instead of an
                // error.
                if (_ID != value)
                {
                    // Must come before the write: at this call the tracker captures the current
                    // value as the original, which it later uses to mark the property modified.
                    ReportPropertyChanging("ID");
                    // For an int there is nothing to validate, so SetValidValue returns the value
                    // unchanged.
                    _ID = StructuralObject.SetValidValue(value);
                    // Closes the pair opened by ReportPropertyChanging for the same name; the
                    // tracker treats a Changed call without a matching Changing as an error, so
                    // the two calls must stay paired and in this order.
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Written only inside the setter; assigning it directly would bypass change tracking.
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
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // (local versus UTC with the same ticks) counts as unchanged and raises no
                // notification.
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
                // C# string inequality compares content, so assigning an equal string held in
                // another instance does nothing. For the same reason, null over a stored null
                // skips the validation below.
                if (_TableSchema != value)
                {
                    ReportPropertyChanging("TableSchema");
                    // The false flag marks the column as non-nullable, so replacing a stored
                    // schema such as "dbo" with null makes SetValidValue throw a
                    // ConstraintException.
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
                // Type is part of the key like ID, so the same guard keeps re-assigning an
                // unchanged value from counting as a key edit.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ExportDate
        {
            get
            {
                return _ExportDate;
            }
            // ExportDate is not a key member, so this setter has no equality guard. Every
            // assignment, even of the current value, reports a change, and on an attached entity
            // the property ends up marked modified.
            set
            {
                ReportPropertyChanging("ExportDate");
                // The Nullable<DateTime> overload accepts null, which clears the export date.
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
                // Unlike the nullable members, the state goes through the key guard, so only a
                // real change such as 1 to 2 notifies the tracker.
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
            set
            {
                ReportPropertyChanging("ExportResponse");
                // Passing true declares the column nullable, so null is stored without an
                // exception, unlike the key strings that pass false.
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
                // Same nullable handling as ExportResponse. Because there is no guard, writing the
                // same code twice still reports two changes.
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
                // The description text is part of the key, so two rows that differ only in this
                // text are separate entities. Equal text skips the notifications.
                if (_ExportStateDescription != value)
                {
                    ReportPropertyChanging("ExportStateDescription");
                    // The false flag refuses null only when it would replace a non-null
                    // description; null over null never gets here.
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
                if (_TypeDescription != value)
                {
                    ReportPropertyChanging("TypeDescription");
                    // Same non-nullable rule as ExportStateDescription: replacing a stored
                    // description with null throws, while an unchanged value is filtered out by
                    // the guard above.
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
