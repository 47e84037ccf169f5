#pragma warning disable 1591

namespace Due.Data
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="EventsLog")]
    [global::System.Serializable()]
    public class EventsLog : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Backing fields for EventsLog. _ErrorID is the only member whose mapping allows no value;
        /// the two strings are null only until their setters run, and those setters reject null.
        /// </summary>
        private int _ID;
        private global::System.DateTime _CreatedOn;
        private int _CreatedBy;
        private global::System.DateTime _UpdatedOn;
        private int _UpdatedBy;
        private global::System.Nullable<int> _ErrorID;
        private string _ContextName;
        private string _ContextDescription;
    
        /// <summary>
        /// Create a new EventsLog object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="contextName">Initial value of the ContextName property.</param>
        /// <param name="contextDescription">Initial value of the ContextDescription property.</param>
        public static EventsLog CreateEventsLog(int id, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy, string contextName, string contextDescription)
        {
            // Fills every non-nullable member in one call. ErrorID stays null and Error stays
            // unset, so an event needs no related error. Each assignment goes through its setter,
            // so a null contextName or contextDescription throws a ConstraintException from
            // SetValidValue before the object is returned.
            EventsLog eventsLog = new EventsLog();
            eventsLog.ID = id;
            eventsLog.CreatedOn = createdOn;
            eventsLog.CreatedBy = createdBy;
            eventsLog.UpdatedOn = updatedOn;
            eventsLog.UpdatedBy = updatedBy;
            eventsLog.ContextName = contextName;
            eventsLog.ContextDescription = contextDescription;
            return eventsLog;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is the entity key. On an attached entity, announcing a change to a key member
                // makes the tracker throw. The equality check lets code assign the same ID again
                // (7 over 7) without error, while a different value still goes through the
                // notification pair.
                if (_ID != value)
                {
                    // Changing must be reported before the field is written so the tracker can
                    // record the original value. ReportPropertyChanged must follow it, because a
                    // Changed call without a matching Changing call is rejected.
                    ReportPropertyChanging("ID");
                    // For an int, SetValidValue returns the value unchanged. Only the string
                    // overloads further down apply a null rule.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // Non-key members have no equality check, so assigning the current timestamp again
                // still reports a change and can mark an attached entity as modified.
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                // The int is stored as given with no range check, so zero or negative values are
                // accepted.
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                // Nothing ties UpdatedOn to CreatedOn. A value earlier than CreatedOn is stored
                // without complaint, so any ordering between the two timestamps is up to the
                // caller.
                ReportPropertyChanging("UpdatedOn");
                _UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedOn");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                ReportPropertyChanging("UpdatedBy");
                // As with CreatedBy, any int is accepted and reported.
                _UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedBy");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> ErrorID
        {
            get
            {
                return _ErrorID;
            }
            set
            {
                ReportPropertyChanging("ErrorID");
                // The Nullable<int> overload of SetValidValue lets null through, which is the
                // value the factory leaves in place.
                _ErrorID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ErrorID");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string ContextName
        {
            get
            {
                return _ContextName;
            }
            set
            {
                ReportPropertyChanging("ContextName");
                // Passing false rejects null with a ConstraintException, which matches
                // IsNullable=false in the attribute above.
                _ContextName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ContextName");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string ContextDescription
        {
            get
            {
                return _ContextDescription;
            }
            set
            {
                ReportPropertyChanging("ContextDescription");
                // Same null rule as ContextName, so a null description throws before it can reach
                // the entity.
                _ContextDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ContextDescription");
            }
        }
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_EventsLog_Errors", "Error")]
        public Error Error
        {
            get
            {
                // Reads through the EntityReference for FK_EventsLog_Errors under the Error role.
                // Value is null both when no Error is linked and when the reference has not been
                // loaded, so callers may need ErrorReference.Load() first.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Error>("Due.Data.FK_EventsLog_Errors", "Error").Value;
            }
            // Assigning sets the related end of the relationship, and assigning null removes the
            // link. The relationship and role strings must match the
            // EdmRelationshipNavigationPropertyAttribute above.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Error>("Due.Data.FK_EventsLog_Errors", "Error").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Error> ErrorReference
        {
            get
            {
                // Returns the same EntityReference object the Error property uses, which gives
                // access to Load, IsLoaded and the related EntityKey without loading the Error
                // itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Error>("Due.Data.FK_EventsLog_Errors", "Error");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference as it was. A
                // non-null reference is bound through InitializeRelatedReference under the same
                // relationship and role names.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Error>("Due.Data.FK_EventsLog_Errors", "Error", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="GetConditionallyCreateColumnCommandsView")]
    [global::System.Serializable()]
    public class GetConditionallyCreateColumnCommandsView : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Every member of this view is nullable except _ColumnTypeName, which is also the only
        /// entity key member.
        /// </summary>
        private string _TableSchemaName;
        private string _TableName;
        private string _ColumnTypeSchemaName;
        private string _ColumnTypeName;
        private string _ColumnName;
        private string _DefaultValue;
        private string _Command;
    
        /// <summary>
        /// Create a new GetConditionallyCreateColumnCommandsView object.
        /// </summary>
        /// <param name="columnTypeName">Initial value of the ColumnTypeName property.</param>
        public static GetConditionallyCreateColumnCommandsView CreateGetConditionallyCreateColumnCommandsView(string columnTypeName)
        {
            // Only ColumnTypeName is required because it is the key and the one non-nullable
            // member. The other six members stay null until set, and a null columnTypeName throws
            // a ConstraintException.
            GetConditionallyCreateColumnCommandsView getConditionallyCreateColumnCommandsView = new GetConditionallyCreateColumnCommandsView();
            getConditionallyCreateColumnCommandsView.ColumnTypeName = columnTypeName;
            return getConditionallyCreateColumnCommandsView;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TableSchemaName
        {
            get
            {
                return _TableSchemaName;
            }
            set
            {
                ReportPropertyChanging("TableSchemaName");
                // Passing true lets null through, matching IsNullable=true. The same holds for
                // every non-key string in this view.
                _TableSchemaName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TableSchemaName");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                ReportPropertyChanging("TableName");
                _TableName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TableName");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ColumnTypeSchemaName
        {
            get
            {
                return _ColumnTypeSchemaName;
            }
            set
            {
                ReportPropertyChanging("ColumnTypeSchemaName");
                _ColumnTypeSchemaName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ColumnTypeSchemaName");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ColumnTypeName
        {
            get
            {
                return _ColumnTypeName;
            }
            set
            {
                // Key member, so the guard stops a same-value assignment from announcing a key
                // change on an attached object. String != compares contents, so a different string
                // instance with equal text counts as unchanged.
                if (_ColumnTypeName != value)
                {
                    ReportPropertyChanging("ColumnTypeName");
                    // Passing false rejects null here, unlike every other member of this view.
                    _ColumnTypeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ColumnTypeName");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ColumnName
        {
            get
            {
                return _ColumnName;
            }
            set
            {
                ReportPropertyChanging("ColumnName");
                // Stored as given, with null allowed.
                _ColumnName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ColumnName");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DefaultValue
        {
            get
            {
                return _DefaultValue;
            }
            set
            {
                ReportPropertyChanging("DefaultValue");
                // A null assignment stores null as is; nothing here substitutes a default.
                _DefaultValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DefaultValue");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Command
        {
            get
            {
                return _Command;
            }
            set
            {
                ReportPropertyChanging("Command");
                // Like the other text members, the string is stored without parsing or checking
                // its content, and null is allowed.
                _Command = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Command");
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="I18NData")]
    [global::System.Serializable()]
    public class I18NData : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// _DataID and _CultureName together form the entity key, so one DataID can hold one row
        /// per culture. For example, DataID 5 with "en-US" and DataID 5 with "fr-FR" are two
        /// distinct entities.
        /// </summary>
        private int _DataID;
        private string _CultureName;
        private string _Description;
        private global::System.DateTime _CreatedOn;
        private int _CreatedBy;
        private global::System.DateTime _UpdatedOn;
        private int _UpdatedBy;
    
        /// <summary>
        /// Create a new I18NData object.
        /// </summary>
        /// <param name="dataID">Initial value of the DataID property.</param>
        /// <param name="cultureName">Initial value of the CultureName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        public static I18NData CreateI18NData(int dataID, string cultureName, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy)
        {
            // Sets both key parts and the four creation and update members. Description is left
            // null because it is the only nullable member. A null cultureName throws a
            // ConstraintException from its setter.
            I18NData i18NData = new I18NData();
            i18NData.DataID = dataID;
            i18NData.CultureName = cultureName;
            i18NData.CreatedOn = createdOn;
            i18NData.CreatedBy = createdBy;
            i18NData.UpdatedOn = updatedOn;
            i18NData.UpdatedBy = updatedBy;
            return i18NData;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int DataID
        {
            get
            {
                return _DataID;
            }
            set
            {
                // DataID is one half of the composite key. The guard lets the same value be
                // assigned again on an attached entity without the tracker rejecting a key change.
                if (_DataID != value)
                {
                    ReportPropertyChanging("DataID");
                    _DataID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DataID");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string CultureName
        {
            get
            {
                return _CultureName;
            }
            set
            {
                // Also a key half. String != is an ordinal, case-sensitive comparison, so "en-US"
                // over "en-us" counts as a change and announces a key change.
                if (_CultureName != value)
                {
                    ReportPropertyChanging("CultureName");
                    _CultureName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CultureName");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // The only nullable member of I18NData, so null passes the check.
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // As in EventsLog, the non-key members have no equality guard, so assigning an
                // unchanged value still reports it to the tracker.
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                // Any int is accepted, including zero.
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                ReportPropertyChanging("UpdatedOn");
                // No ordering against CreatedOn is checked.
                _UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedOn");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                ReportPropertyChanging("UpdatedBy");
                // Same pattern as CreatedBy.
                _UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedBy");
            }
        }

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_I18NData_Cultures1", "CultureInfoDefinition")]
        public CultureInfoDefinition CultureInfoDefinition
        {
            get
            {
                // Navigates FK_I18NData_Cultures1 by its CultureInfoDefinition role. The result is
                // null until the related entity is linked or loaded through
                // CultureInfoDefinitionReference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CultureInfoDefinition>("Due.Data.FK_I18NData_Cultures1", "CultureInfoDefinition").Value;
            }
            // Setting a value links the related entity, and setting null removes the link through
            // the same EntityReference the getter reads.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CultureInfoDefinition>("Due.Data.FK_I18NData_Cultures1", "CultureInfoDefinition").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<CultureInfoDefinition> CultureInfoDefinitionReference
        {
            get
            {
                // Exposes the underlying EntityReference so callers can call Load or check
                // IsLoaded. BrowsableAttribute(false) keeps it out of designer property lists.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CultureInfoDefinition>("Due.Data.FK_I18NData_Cultures1", "CultureInfoDefinition");
            }
            set
            {
                // A null assignment is ignored. Otherwise the reference is bound with
                // InitializeRelatedReference under the same relationship and role.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CultureInfoDefinition>("Due.Data.FK_I18NData_Cultures1", "CultureInfoDefinition", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="IdSequence")]
    [global::System.Serializable()]
    public class IdSequence : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// The key has four members: SchemaName, TableName, ColumnName and MinValue. Two rows for
        /// the same column that differ only in MinValue, say 1 and 1000, are separate entities.
        /// _MaxValue and _Value are ordinary members.
        /// </summary>
        private string _SchemaName;
        private string _TableName;
        private string _ColumnName;
        private int _MinValue;
        private int _MaxValue;
        private int _Value;
    
        /// <summary>
        /// Create a new IdSequence object.
        /// </summary>
        /// <param name="schemaName">Initial value of the SchemaName property.</param>
        /// <param name="tableName">Initial value of the TableName property.</param>
        /// <param name="columnName">Initial value of the ColumnName property.</param>
        /// <param name="minValue">Initial value of the MinValue property.</param>
        /// <param name="maxValue">Initial value of the MaxValue property.</param>
        /// <param name="value">Initial value of the Value property.</param>
        public static IdSequence CreateIdSequence(string schemaName, string tableName, string columnName, int minValue, int maxValue, int value)
        {
            // All six members are non-nullable, so the factory takes each of them. No ordering is
            // kept among the three ints: minValue 1, maxValue 10 and value 50 are stored as given.
            // A null schemaName, tableName or columnName throws a ConstraintException.
            IdSequence idSequence = new IdSequence();
            idSequence.SchemaName = schemaName;
            idSequence.TableName = tableName;
            idSequence.ColumnName = columnName;
            idSequence.MinValue = minValue;
            idSequence.MaxValue = maxValue;
            idSequence.Value = value;
            return idSequence;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string SchemaName
        {
            get
            {
                return _SchemaName;
            }
            set
            {
                // Key member. The guard lets an equal value pass without a notification, so the
                // tracker never sees a key change for it.
                if (_SchemaName != value)
                {
                    ReportPropertyChanging("SchemaName");
                    _SchemaName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SchemaName");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                // Same key guard as SchemaName. The comparison is by string content and
                // case-sensitive.
                if (_TableName != value)
                {
                    ReportPropertyChanging("TableName");
                    _TableName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TableName");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string ColumnName
        {
            get
            {
                return _ColumnName;
            }
            set
            {
                // Third string part of the key, guarded the same way.
                if (_ColumnName != value)
                {
                    ReportPropertyChanging("ColumnName");
                    _ColumnName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ColumnName");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int MinValue
        {
            get
            {
                return _MinValue;
            }
            set
            {
                // MinValue is an int key member. Assigning a different value to an attached
                // instance is rejected by the tracker, while an equal value passes silently
                // because of this check.
                if (_MinValue != value)
                {
                    ReportPropertyChanging("MinValue");
                    _MinValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MinValue");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int MaxValue
        {
            get
            {
                return _MaxValue;
            }
            set
            {
                // Not a key member, so there is no guard and it can be changed on a tracked
                // instance. Each assignment reports a change, even an equal one.
                ReportPropertyChanging("MaxValue");
                _MaxValue = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxValue");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Value
        {
            get
            {
                return _Value;
            }
            set
            {
                // Written without any bound check against MinValue or MaxValue. The int is stored
                // as given and reported to the tracker, so the next SaveChanges on an attached
                // instance includes it.
                ReportPropertyChanging("Value");
                _Value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Value");
            }
        }
    }

    #endregion
}

#pragma warning restore 1591
