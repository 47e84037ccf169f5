/*
 * Holds one record as an Entity Framework EntityObject: a table schema and name, an int Type with
 * its text in TypeDescription, a context name and description, a Result flag, audit stamps, and
 * seven optional error details. CreateSyncToolHooksErrorsView fills the twelve non-nullable
 * members, and the nullable error members stay null until assigned. Every setter works in the same
 * order: partial Changing hook, ReportPropertyChanging, write through
 * StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed hook. That order lets the
 * change tracker see the old value before the field moves. ToString joins table, type text,
 * context and message into one line.
 */
namespace Due.Data
{
    /// <summary>
    /// The EntityType representing the SyncToolHooksErrorsView ItemType.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolHooksErrorsView")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SyncToolHooksErrorsView : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SyncToolHooksErrorsView object.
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
        /// <param name="typeDescription">Initial value of the TypeDescription property.</param>
        /// <param name="contextName">Initial value of the ContextName property.</param>
        /// <param name="contextDescription">Initial value of the ContextDescription property.</param>
        public static SyncToolHooksErrorsView CreateSyncToolHooksErrorsView(int id, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy, string tableSchema, string tableName, int type, bool result, string typeDescription, string contextName, string contextDescription)
        {
            // A new instance starts with default fields: 0, false, DateTime.MinValue and null. The
            // key setters skip any value equal to the current field. So passing id 0 or result
            // false raises no notification, and a null tableSchema equals the null field, so it
            // never reaches the null check in SetValidValue. The seven nullable error members are
            // not parameters and stay null. The object is not attached to any context; a caller
            // must add it to one before it is tracked.
            SyncToolHooksErrorsView syncToolHooksErrorsView = new SyncToolHooksErrorsView();
            syncToolHooksErrorsView.ID = id;
            syncToolHooksErrorsView.CreatedOn = createdOn;
            syncToolHooksErrorsView.CreatedBy = createdBy;
            syncToolHooksErrorsView.UpdatedOn = updatedOn;
            syncToolHooksErrorsView.UpdatedBy = updatedBy;
            syncToolHooksErrorsView.TableSchema = tableSchema;
            syncToolHooksErrorsView.TableName = tableName;
            syncToolHooksErrorsView.Type = type;
            syncToolHooksErrorsView.Result = result;
            syncToolHooksErrorsView.TypeDescription = typeDescription;
            syncToolHooksErrorsView.ContextName = contextName;
            syncToolHooksErrorsView.ContextDescription = contextDescription;
            return syncToolHooksErrorsView;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is one of twelve members marked EntityKeyProperty, so the entity key is the
                // whole set of non-nullable members. When the value is unchanged the setter
                // returns at once, with no hook and no change report. For an entity tracked by a
                // context, Entity Framework refuses changes to key members, and this check lets an
                // identical value be reassigned without reaching the tracker.
                if (_ID != value)
                {
                    // OnIDChanging is a partial method. Unless another part of this partial class
                    // defines it, C# drops the call together with its argument, so the hook costs
                    // nothing by default. When defined, it receives the new value while _ID still
                    // holds the old one.
                    OnIDChanging(value);
                    // ReportPropertyChanging must run before the field write so the change tracker
                    // can capture the original value. The string must match the property name
                    // exactly, since that name is how the tracker identifies the member.
                    ReportPropertyChanging("ID");
                    // For an int, SetValidValue returns the value as given, so no range check
                    // applies and any int, negative or zero, is stored.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // After the write, ReportPropertyChanged lets the change tracker record the
                    // new value and raises PropertyChanged for any bound listener. OnIDChanged
                    // runs last, so its body already sees the stored value.
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // CreatedOn is also a key member. DateTime equality compares ticks only, so a
                // value with the same ticks but a different Kind counts as unchanged: nothing is
                // reported, and the old Kind is kept.
                if (_CreatedOn != value)
                {
                    OnCreatedOnChanging(value);
                    ReportPropertyChanging("CreatedOn");
                    // The DateTime overload of SetValidValue passes the value through unchanged,
                    // so DateTime.MinValue from a fresh instance is stored as is.
                    _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedOn");
                    OnCreatedOnChanged();
                }
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                // CreatedBy follows the same guarded pattern as ID. Because a fresh instance holds
                // 0, a factory call with createdBy 0 leaves the member untouched and unreported.
                if (_CreatedBy != value)
                {
                    OnCreatedByChanging(value);
                    ReportPropertyChanging("CreatedBy");
                    _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedBy");
                    OnCreatedByChanged();
                }
            }
        }
        private int _CreatedBy;
        partial void OnCreatedByChanging(int value);
        partial void OnCreatedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                // UpdatedOn is a key member like CreatedOn. Moving it on a tracked instance
                // reaches the tracker only when the ticks differ.
                if (_UpdatedOn != value)
                {
                    OnUpdatedOnChanging(value);
                    ReportPropertyChanging("UpdatedOn");
                    _UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedOn");
                    OnUpdatedOnChanged();
                }
            }
        }
        private global::System.DateTime _UpdatedOn;
        partial void OnUpdatedOnChanging(global::System.DateTime value);
        partial void OnUpdatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                // UpdatedBy is guarded like the other key ints, so only a real change runs the
                // hooks.
                if (_UpdatedBy != value)
                {
                    OnUpdatedByChanging(value);
                    ReportPropertyChanging("UpdatedBy");
                    _UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedBy");
                    OnUpdatedByChanged();
                }
            }
        }
        private int _UpdatedBy;
        partial void OnUpdatedByChanging(int value);
        partial void OnUpdatedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TableSchema
        {
            get
            {
                return _TableSchema;
            }
            set
            {
                // On a fresh instance a null value equals the null field, so the guard skips the
                // write and the non-null rule in SetValidValue is never tested. Once the field
                // holds text, assigning null does reach SetValidValue.
                if (_TableSchema != value)
                {
                    OnTableSchemaChanging(value);
                    ReportPropertyChanging("TableSchema");
                    // Passing false marks the member non-nullable. SetValidValue throws
                    // ConstraintException for null; by then ReportPropertyChanging has already
                    // run, but the field keeps its old value.
                    _TableSchema = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TableSchema");
                    OnTableSchemaChanged();
                }
            }
        }
        private string _TableSchema;
        partial void OnTableSchemaChanging(string value);
        partial void OnTableSchemaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                // TableName is guarded and checked the same way as TableSchema. Both appear,
                // joined by a period, at the start of ToString.
                if (_TableName != value)
                {
                    OnTableNameChanging(value);
                    ReportPropertyChanging("TableName");
                    _TableName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TableName");
                    OnTableNameChanged();
                }
            }
        }
        private string _TableName;
        partial void OnTableNameChanging(string value);
        partial void OnTableNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Type
        {
            get
            {
                return _Type;
            }
            set
            {
                // Type is stored as a plain int with no range check. ToString prints
                // TypeDescription rather than this number.
                if (_Type != value)
                {
                    OnTypeChanging(value);
                    ReportPropertyChanging("Type");
                    _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Type");
                    OnTypeChanged();
                }
            }
        }
        private int _Type;
        partial void OnTypeChanging(int value);
        partial void OnTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Result
        {
            get
            {
                return _Result;
            }
            set
            {
                // Result is a bool key member. A fresh instance already holds false, so only a
                // true value runs the hooks during the factory call.
                if (_Result != value)
                {
                    OnResultChanging(value);
                    ReportPropertyChanging("Result");
                    _Result = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Result");
                    OnResultChanged();
                }
            }
        }
        private bool _Result;
        partial void OnResultChanging(bool value);
        partial void OnResultChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ErrorID
        {
            get
            {
                return _ErrorID;
            }
            set
            {
                // Nullable members are not key members and have no equality guard. Every
                // assignment, even of the same value, runs both hooks and both change reports.
                OnErrorIDChanging(value);
                ReportPropertyChanging("ErrorID");
                // The Nullable<int> overload of SetValidValue accepts null and returns the value
                // as given.
                _ErrorID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ErrorID");
                OnErrorIDChanged();
            }
        }
        /// <summary>
        /// _ErrorID starts null and stays null on factory-made instances until ErrorID is assigned.
        /// </summary>
        private global::System.Nullable<int> _ErrorID;
        partial void OnErrorIDChanging(global::System.Nullable<int> value);
        partial void OnErrorIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeDescription
        {
            get
            {
                return _TypeDescription;
            }
            set
            {
                // TypeDescription is a non-nullable key string. It is guarded and checked like
                // TableSchema, and it is the text that ToString shows in parentheses.
                if (_TypeDescription != value)
                {
                    OnTypeDescriptionChanging(value);
                    ReportPropertyChanging("TypeDescription");
                    _TypeDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TypeDescription");
                    OnTypeDescriptionChanged();
                }
            }
        }
        private string _TypeDescription;
        partial void OnTypeDescriptionChanging(string value);
        partial void OnTypeDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ContextName
        {
            get
            {
                return _ContextName;
            }
            set
            {
                // ContextName follows the same guarded, non-null pattern. ToString prints it after
                // the colon.
                if (_ContextName != value)
                {
                    OnContextNameChanging(value);
                    ReportPropertyChanging("ContextName");
                    _ContextName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContextName");
                    OnContextNameChanged();
                }
            }
        }
        private string _ContextName;
        partial void OnContextNameChanging(string value);
        partial void OnContextNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ContextDescription
        {
            get
            {
                return _ContextDescription;
            }
            set
            {
                // ContextDescription is a key member, but ToString does not use it.
                if (_ContextDescription != value)
                {
                    OnContextDescriptionChanging(value);
                    ReportPropertyChanging("ContextDescription");
                    _ContextDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContextDescription");
                    OnContextDescriptionChanged();
                }
            }
        }
        private string _ContextDescription;
        partial void OnContextDescriptionChanging(string value);
        partial void OnContextDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ErrorNumber
        {
            get
            {
                return _ErrorNumber;
            }
            set
            {
                // ErrorNumber has no guard: each assignment, including null or a repeat of the
                // current value, is reported.
                OnErrorNumberChanging(value);
                ReportPropertyChanging("ErrorNumber");
                _ErrorNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ErrorNumber");
                OnErrorNumberChanged();
            }
        }
        private global::System.Nullable<int> _ErrorNumber;
        partial void OnErrorNumberChanging(global::System.Nullable<int> value);
        partial void OnErrorNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ErrorSeverity
        {
            get
            {
                return _ErrorSeverity;
            }
            set
            {
                // ErrorSeverity is stored as given, with no range check on the int.
                OnErrorSeverityChanging(value);
                ReportPropertyChanging("ErrorSeverity");
                _ErrorSeverity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ErrorSeverity");
                OnErrorSeverityChanged();
            }
        }
        private global::System.Nullable<int> _ErrorSeverity;
        partial void OnErrorSeverityChanging(global::System.Nullable<int> value);
        partial void OnErrorSeverityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ErrorState
        {
            get
            {
                return _ErrorState;
            }
            set
            {
                // ErrorState is handled exactly like ErrorNumber and ErrorSeverity: unguarded and
                // nullable.
                OnErrorStateChanging(value);
                ReportPropertyChanging("ErrorState");
                _ErrorState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ErrorState");
                OnErrorStateChanged();
            }
        }
        private global::System.Nullable<int> _ErrorState;
        partial void OnErrorStateChanging(global::System.Nullable<int> value);
        partial void OnErrorStateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorProcedure
        {
            get
            {
                return _ErrorProcedure;
            }
            set
            {
                OnErrorProcedureChanging(value);
                ReportPropertyChanging("ErrorProcedure");
                // Passing true allows null, so unlike the key strings this member may be cleared.
                // An empty string is stored as is.
                _ErrorProcedure = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ErrorProcedure");
                OnErrorProcedureChanged();
            }
        }
        private string _ErrorProcedure;
        partial void OnErrorProcedureChanging(string value);
        partial void OnErrorProcedureChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ErrorLine
        {
            get
            {
                return _ErrorLine;
            }
            set
            {
                // ErrorLine accepts any int or null, and is not part of ToString.
                OnErrorLineChanging(value);
                ReportPropertyChanging("ErrorLine");
                _ErrorLine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ErrorLine");
                OnErrorLineChanged();
            }
        }
        private global::System.Nullable<int> _ErrorLine;
        partial void OnErrorLineChanging(global::System.Nullable<int> value);
        partial void OnErrorLineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
            set
            {
                OnErrorMessageChanging(value);
                ReportPropertyChanging("ErrorMessage");
                // Passing true lets the message be null. ToString then prints nothing after the
                // final period.
                _ErrorMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ErrorMessage");
                OnErrorMessageChanged();
            }
        }
        private string _ErrorMessage;
        partial void OnErrorMessageChanging(string value);
        partial void OnErrorMessageChanged();
        #endregion

        /// <summary>
        /// Builds the text "schema.table (type text): context. message" from the current fields.
        /// For example, TableSchema "dbo", TableName "Orders", TypeDescription "Insert",
        /// ContextName "Sync" and a null ErrorMessage give "dbo.Orders (Insert): Sync. ", since
        /// string.Format writes null arguments as empty text. The numeric error details are left
        /// out.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}.{1} ({2}): {3}. {4}", this.TableSchema, this.TableName, this.TypeDescription, this.ContextName, this.ErrorMessage);
        }
    }
}
