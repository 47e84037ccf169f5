/*
 * CommandsQueueHandlerType is an Entity Framework entity of the Due.Data model with an int key ID,
 * a required Name and a nullable Description. Its setters report each change to an attached
 * context, and only the ID setter skips equal values. CommandsQueue stores a HandlerTypeID
 * integer, but neither type declares a navigation property to the other.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="CommandsQueueHandlerType")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CommandsQueueHandlerType : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CommandsQueueHandlerType object.
        /// </summary>
        /// <param name="iD">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static CommandsQueueHandlerType CreateCommandsQueueHandlerType(int iD, string name)
        {
            // Only ID and Name are required, so Description is left null.
            CommandsQueueHandlerType commandsQueueHandlerType = new CommandsQueueHandlerType();
            commandsQueueHandlerType.ID = iD;
            // A null name throws here. Name has no equality guard, so SetValidValue(value, false)
            // always runs and rejects null, even though _Name is still null at this point.
            commandsQueueHandlerType.Name = name;
            return commandsQueueHandlerType;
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
                // A tracked entity throws when a key property reports a change, so this check lets
                // the same ID be assigned again silently. A different ID only goes through on a
                // detached object.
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
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // The false argument makes null a failure on every assignment, so Name can never
                // be cleared through the property.
                this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                // Description is nullable, so null clears it without error.
                this._Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;
    
        #region Navigation Properties

        #endregion
    }

    #endregion
}
