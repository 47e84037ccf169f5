/*
 * CommandsQueue is an Entity Framework entity of the Due.Data model keyed by an int ID. It holds
 * two audit pairs (CreatedOn/CreatedBy and UpdatedOn/UpdatedBy), an int HandlerTypeID, an int
 * ExecutionState and two nullable strings, CommandParameters and ExecutionStateDescription. Each
 * setter reports the change around its assignment so that an attached context tracks the edit, and
 * only the ID setter skips equal values. The model declares no navigation properties, so
 * HandlerTypeID is a plain integer here: nothing in this type links it to a
 * CommandsQueueHandlerType row, and callers must look that row up by ID themselves.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="CommandsQueue")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CommandsQueue : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CommandsQueue object.
        /// </summary>
        /// <param name="iD">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="handlerTypeID">Initial value of the HandlerTypeID property.</param>
        /// <param name="executionState">Initial value of the ExecutionState property.</param>
        public static CommandsQueue CreateCommandsQueue(int iD, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy, int handlerTypeID, int executionState)
        {
            // All seven arguments map to IsNullable=false properties. CommandParameters and
            // ExecutionStateDescription are not parameters, so they stay null until they are
            // assigned.
            CommandsQueue commandsQueue = new CommandsQueue();
            // Like the others, ID is set before the object is attached, so no key-change
            // restriction applies yet. An iD of 0 skips the setter body because _ID already holds
            // 0.
            commandsQueue.ID = iD;
            // CreatedOn and UpdatedOn are stored exactly as they are passed. Nothing compares
            // them, so an UpdatedOn earlier than CreatedOn is accepted.
            commandsQueue.CreatedOn = createdOn;
            commandsQueue.CreatedBy = createdBy;
            commandsQueue.UpdatedOn = updatedOn;
            commandsQueue.UpdatedBy = updatedBy;
            // HandlerTypeID and ExecutionState accept any int, and this type does no range or
            // existence check on either.
            commandsQueue.HandlerTypeID = handlerTypeID;
            commandsQueue.ExecutionState = executionState;
            return commandsQueue;
        }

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
                // Calling ReportPropertyChanging for ID on an attached entity throws. Only a value
                // that differs from _ID gets that far, so re-assigning the same ID is harmless.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // The audit fields have no guard, so each write raises both notifications even
                // when the value does not change.
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private int _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                this.ReportPropertyChanging("UpdatedOn");
                // Nothing here updates UpdatedOn or UpdatedBy when another property changes, so
                // callers must set them along with the edit.
                this._UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedOn");
            }
        }
        private global::System.DateTime _UpdatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                this.ReportPropertyChanging("UpdatedBy");
                this._UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedBy");
            }
        }
        private int _UpdatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int HandlerTypeID
        {
            get
            {
                return _HandlerTypeID;
            }
            set
            {
                this.ReportPropertyChanging("HandlerTypeID");
                this._HandlerTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HandlerTypeID");
            }
        }
        private int _HandlerTypeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CommandParameters
        {
            get
            {
                return _CommandParameters;
            }
            set
            {
                this.ReportPropertyChanging("CommandParameters");
                // CommandParameters is nullable, so SetValidValue(value, true) lets null through,
                // and it does not inspect the string's content.
                this._CommandParameters = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CommandParameters");
            }
        }
        private string _CommandParameters;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ExecutionState
        {
            get
            {
                return _ExecutionState;
            }
            set
            {
                this.ReportPropertyChanging("ExecutionState");
                // ExecutionState is a bare int, and this type does not define which values are
                // valid. ExecutionStateDescription is nullable and set separately, so the two are
                // not kept in step.
                this._ExecutionState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExecutionState");
            }
        }
        private int _ExecutionState;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExecutionStateDescription
        {
            get
            {
                return _ExecutionStateDescription;
            }
            set
            {
                this.ReportPropertyChanging("ExecutionStateDescription");
                // Assigning null here clears the description without error.
                this._ExecutionStateDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExecutionStateDescription");
            }
        }
        private string _ExecutionStateDescription;
    
        #region Navigation Properties

        #endregion
    }

    #endregion
}
