namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    #region Entità
    
    /// <summary>
    /// Nessun documentazione per EntityType 'SyncToolImportCommandsQueue'.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolImportCommandsQueue")]
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SyncToolImportCommandsQueue : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Membri Factory
    
        /// <summary>
        /// Creare un nuovo oggetto SyncToolImportCommandsQueue.
        /// </summary>
        /// <param name="id">Valore iniziale della proprietà ID.</param>
        /// <param name="createdOn">Valore iniziale della proprietà CreatedOn.</param>
        /// <param name="createdBy">Valore iniziale della proprietà CreatedBy.</param>
        /// <param name="updatedOn">Valore iniziale della proprietà UpdatedOn.</param>
        /// <param name="updatedBy">Valore iniziale della proprietà UpdatedBy.</param>
        /// <param name="content">Valore iniziale della proprietà Content.</param>
        /// <param name="sourceClientID">Valore iniziale della proprietà SourceClientID.</param>
        /// <param name="sourceClientName">Valore iniziale della proprietà SourceClientName.</param>
        public static SyncToolImportCommandsQueue CreateSyncToolImportCommandsQueue(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.String content, global::System.Int32 sourceClientID, global::System.String sourceClientName)
        {
            SyncToolImportCommandsQueue syncToolImportCommandsQueue = new SyncToolImportCommandsQueue();
            syncToolImportCommandsQueue.ID = id;
            syncToolImportCommandsQueue.CreatedOn = createdOn;
            syncToolImportCommandsQueue.CreatedBy = createdBy;
            syncToolImportCommandsQueue.UpdatedOn = updatedOn;
            syncToolImportCommandsQueue.UpdatedBy = updatedBy;
            syncToolImportCommandsQueue.Content = content;
            syncToolImportCommandsQueue.SourceClientID = sourceClientID;
            syncToolImportCommandsQueue.SourceClientName = sourceClientName;
            return syncToolImportCommandsQueue;
        }
        #endregion
        #region Proprietà Semplici
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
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
    
        /// <summary>
        /// La data di creazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
    
        /// <summary>
        /// L'utente della registrazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CreatedBy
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
        private global::System.Int32 _CreatedBy;
        partial void OnCreatedByChanging(global::System.Int32 value);
        partial void OnCreatedByChanged();
    
        /// <summary>
        /// La data di aggiornamento.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
    
        /// <summary>
        /// L'utente dell'aggiornamento.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 UpdatedBy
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
        private global::System.Int32 _UpdatedBy;
        partial void OnUpdatedByChanging(global::System.Int32 value);
        partial void OnUpdatedByChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _Content = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Content");
                OnContentChanged();
            }
        }
        private global::System.String _Content;
        partial void OnContentChanging(global::System.String value);
        partial void OnContentChanged();
    
        /// <summary>
        /// Il codice della connessiona sorgente.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SourceClientID
        {
            get
            {
                return _SourceClientID;
            }
            set
            {
                OnSourceClientIDChanging(value);
                ReportPropertyChanging("SourceClientID");
                _SourceClientID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SourceClientID");
                OnSourceClientIDChanged();
            }
        }
        private global::System.Int32 _SourceClientID;
        partial void OnSourceClientIDChanging(global::System.Int32 value);
        partial void OnSourceClientIDChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String SourceClientName
        {
            get
            {
                return _SourceClientName;
            }
            set
            {
                OnSourceClientNameChanging(value);
                ReportPropertyChanging("SourceClientName");
                _SourceClientName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SourceClientName");
                OnSourceClientNameChanged();
            }
        }
        private global::System.String _SourceClientName;
        partial void OnSourceClientNameChanging(global::System.String value);
        partial void OnSourceClientNameChanged();

        #endregion

        #region Proprietà di navigazione
        /// <summary>
        /// Nessun documentazione per Extension di tipo 'Collection_ReadWrite_Navigation'.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolImportPendingCommands_SyncToolImportCommandsQueue", "SyncToolImportPendingCommand")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SyncToolImportPendingCommand> SyncToolImportPendingCommands
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SyncToolImportPendingCommand>("Due.Data.FK_SyncToolImportPendingCommands_SyncToolImportCommandsQueue", "SyncToolImportPendingCommand");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SyncToolImportPendingCommand>("Due.Data.FK_SyncToolImportPendingCommands_SyncToolImportCommandsQueue", "SyncToolImportPendingCommand", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// Nessun documentazione per EntityType 'SyncToolImportPendingCommand'.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolImportPendingCommand")]
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SyncToolImportPendingCommand : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Membri Factory
    
        /// <summary>
        /// Creare un nuovo oggetto SyncToolImportPendingCommand.
        /// </summary>
        /// <param name="id">Valore iniziale della proprietà ID.</param>
        /// <param name="createdOn">Valore iniziale della proprietà CreatedOn.</param>
        /// <param name="createdBy">Valore iniziale della proprietà CreatedBy.</param>
        /// <param name="updatedOn">Valore iniziale della proprietà UpdatedOn.</param>
        /// <param name="updatedBy">Valore iniziale della proprietà UpdatedBy.</param>
        /// <param name="sourceQueueID">Valore iniziale della proprietà SourceQueueID.</param>
        /// <param name="content">Valore iniziale della proprietà Content.</param>
        /// <param name="row">Valore iniziale della proprietà Row.</param>
        /// <param name="type">Valore iniziale della proprietà Type.</param>
        /// <param name="importState">Valore iniziale della proprietà ImportState.</param>
        public static SyncToolImportPendingCommand CreateSyncToolImportPendingCommand(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.Int32 sourceQueueID, global::System.String content, global::System.String row, global::System.Int32 type, global::System.Int32 importState)
        {
            SyncToolImportPendingCommand syncToolImportPendingCommand = new SyncToolImportPendingCommand();
            syncToolImportPendingCommand.ID = id;
            syncToolImportPendingCommand.CreatedOn = createdOn;
            syncToolImportPendingCommand.CreatedBy = createdBy;
            syncToolImportPendingCommand.UpdatedOn = updatedOn;
            syncToolImportPendingCommand.UpdatedBy = updatedBy;
            syncToolImportPendingCommand.SourceQueueID = sourceQueueID;
            syncToolImportPendingCommand.Content = content;
            syncToolImportPendingCommand.Row = row;
            syncToolImportPendingCommand.Type = type;
            syncToolImportPendingCommand.ImportState = importState;
            return syncToolImportPendingCommand;
        }
        #endregion
        #region Proprietà Semplici
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// ID
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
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
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CreatedBy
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
        private global::System.Int32 _CreatedBy;
        partial void OnCreatedByChanging(global::System.Int32 value);
        partial void OnCreatedByChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 UpdatedBy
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
        private global::System.Int32 _UpdatedBy;
        partial void OnUpdatedByChanging(global::System.Int32 value);
        partial void OnUpdatedByChanged();
    
        /// <summary>
        /// il codice della coda di importazione
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SourceQueueID
        {
            get
            {
                return _SourceQueueID;
            }
            set
            {
                OnSourceQueueIDChanging(value);
                ReportPropertyChanging("SourceQueueID");
                _SourceQueueID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SourceQueueID");
                OnSourceQueueIDChanged();
            }
        }
        private global::System.Int32 _SourceQueueID;
        partial void OnSourceQueueIDChanging(global::System.Int32 value);
        partial void OnSourceQueueIDChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _Content = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Content");
                OnContentChanged();
            }
        }
        private global::System.String _Content;
        partial void OnContentChanging(global::System.String value);
        partial void OnContentChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Row
        {
            get
            {
                return _Row;
            }
            set
            {
                OnRowChanging(value);
                ReportPropertyChanging("Row");
                _Row = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Row");
                OnRowChanged();
            }
        }
        private global::System.String _Row;
        partial void OnRowChanging(global::System.String value);
        partial void OnRowChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.Int32 _Type;
        partial void OnTypeChanging(global::System.Int32 value);
        partial void OnTypeChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ImportDate
        {
            get
            {
                return _ImportDate;
            }
            set
            {
                OnImportDateChanging(value);
                ReportPropertyChanging("ImportDate");
                _ImportDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImportDate");
                OnImportDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _ImportDate;
        partial void OnImportDateChanging(Nullable<global::System.DateTime> value);
        partial void OnImportDateChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ImportState
        {
            get
            {
                return _ImportState;
            }
            set
            {
                OnImportStateChanging(value);
                ReportPropertyChanging("ImportState");
                _ImportState = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImportState");
                OnImportStateChanged();
            }
        }
        private global::System.Int32 _ImportState;
        partial void OnImportStateChanging(global::System.Int32 value);
        partial void OnImportStateChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> SourceClientID
        {
            get
            {
                return _SourceClientID;
            }
            set
            {
                OnSourceClientIDChanging(value);
                ReportPropertyChanging("SourceClientID");
                _SourceClientID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SourceClientID");
                OnSourceClientIDChanged();
            }
        }
        private Nullable<global::System.Int32> _SourceClientID;
        partial void OnSourceClientIDChanging(Nullable<global::System.Int32> value);
        partial void OnSourceClientIDChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SourceClientName
        {
            get
            {
                return _SourceClientName;
            }
            set
            {
                OnSourceClientNameChanging(value);
                ReportPropertyChanging("SourceClientName");
                _SourceClientName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SourceClientName");
                OnSourceClientNameChanged();
            }
        }
        private global::System.String _SourceClientName;
        partial void OnSourceClientNameChanging(global::System.String value);
        partial void OnSourceClientNameChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TableSchema
        {
            get
            {
                return _TableSchema;
            }
            set
            {
                OnTableSchemaChanging(value);
                ReportPropertyChanging("TableSchema");
                _TableSchema = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TableSchema");
                OnTableSchemaChanged();
            }
        }
        private global::System.String _TableSchema;
        partial void OnTableSchemaChanging(global::System.String value);
        partial void OnTableSchemaChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                OnTableNameChanging(value);
                ReportPropertyChanging("TableName");
                _TableName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TableName");
                OnTableNameChanged();
            }
        }
        private global::System.String _TableName;
        partial void OnTableNameChanging(global::System.String value);
        partial void OnTableNameChanged();

        #endregion

        #region Proprietà di navigazione
        /// <summary>
        /// Nessun documentazione per Extension di tipo 'Many_To_One_Navigation'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_SyncToolImportPendingCommands_SyncToolImportCommandsQueue", "SyncToolImportCommandsQueue")]
        [DataMember()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public SyncToolImportCommandsQueue SyncToolImportCommandsQueue
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SyncToolImportCommandsQueue>("Due.Data.FK_SyncToolImportPendingCommands_SyncToolImportCommandsQueue", "SyncToolImportCommandsQueue").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SyncToolImportCommandsQueue>("Due.Data.FK_SyncToolImportPendingCommands_SyncToolImportCommandsQueue", "SyncToolImportCommandsQueue").Value = value;
            }
        }
        /// <summary>
        /// Nessun documentazione per Extension di tipo 'ReferenceWithLazyLoad_ReadWrite'.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [DataMember()]
        public global::System.Data.Objects.DataClasses.EntityReference<SyncToolImportCommandsQueue> SyncToolImportCommandsQueueReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SyncToolImportCommandsQueue>("Due.Data.FK_SyncToolImportPendingCommands_SyncToolImportCommandsQueue", "SyncToolImportCommandsQueue");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SyncToolImportCommandsQueue>("Due.Data.FK_SyncToolImportPendingCommands_SyncToolImportCommandsQueue", "SyncToolImportCommandsQueue", value);
                }
            }
        }
        #endregion
        #region Metodi
        
        /// <summary>
        /// Ritorna il contenuto del messaggio deserializzato.
        /// </summary>
        public Due_XmlRecordCommand GetContentRecord()
        {
            var doc = FenreTix.Classes.Xml.MITEBEX_UtilsXml.GetDOMFromString(this.Row);
            var cmd = new Due_XmlRecordCommand();
            cmd.Initialize(doc.DocumentElement);
            return cmd;
        }
        /// <summary>
        /// Restituisce una rappresenzazione sottoforma di stringa dell'oggetto corrente.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Importazione comando in stato {3} in {0}.{1} creato da {2}", this.TableSchema, this.TableName, this.SourceClientName, (Due.SyncTool.Due_SyncToolImportState)this.ImportState);
        }
        #endregion
    }
    
    /// <summary>
    /// Nessun documentazione per EntityType 'SyncToolImportPendingCommandsCompactView'.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="SyncToolImportPendingCommandsCompactView")]
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SyncToolImportPendingCommandsCompactView : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Membri Factory
    
        /// <summary>
        /// Creare un nuovo oggetto SyncToolImportPendingCommandsCompactView.
        /// </summary>
        /// <param name="id">Valore iniziale della proprietà ID.</param>
        /// <param name="sourceQueueID">Valore iniziale della proprietà SourceQueueID.</param>
        /// <param name="createdOn">Valore iniziale della proprietà CreatedOn.</param>
        /// <param name="createdBy">Valore iniziale della proprietà CreatedBy.</param>
        /// <param name="updatedOn">Valore iniziale della proprietà UpdatedOn.</param>
        /// <param name="updatedBy">Valore iniziale della proprietà UpdatedBy.</param>
        /// <param name="sourceClientID">Valore iniziale della proprietà SourceClientID.</param>
        /// <param name="sourceClientName">Valore iniziale della proprietà SourceClientName.</param>
        /// <param name="commandType">Valore iniziale della proprietà CommandType.</param>
        /// <param name="commandImportState">Valore iniziale della proprietà CommandImportState.</param>
        /// <param name="importStateDescription">Valore iniziale della proprietà ImportStateDescription.</param>
        /// <param name="commandTypeDescription">Valore iniziale della proprietà CommandTypeDescription.</param>
        public static SyncToolImportPendingCommandsCompactView CreateSyncToolImportPendingCommandsCompactView(global::System.Int32 id, global::System.Int32 sourceQueueID, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.Int32 sourceClientID, global::System.String sourceClientName, global::System.Int32 commandType, global::System.Int32 commandImportState, global::System.String importStateDescription, global::System.String commandTypeDescription)
        {
            SyncToolImportPendingCommandsCompactView syncToolImportPendingCommandsCompactView = new SyncToolImportPendingCommandsCompactView();
            syncToolImportPendingCommandsCompactView.ID = id;
            syncToolImportPendingCommandsCompactView.SourceQueueID = sourceQueueID;
            syncToolImportPendingCommandsCompactView.CreatedOn = createdOn;
            syncToolImportPendingCommandsCompactView.CreatedBy = createdBy;
            syncToolImportPendingCommandsCompactView.UpdatedOn = updatedOn;
            syncToolImportPendingCommandsCompactView.UpdatedBy = updatedBy;
            syncToolImportPendingCommandsCompactView.SourceClientID = sourceClientID;
            syncToolImportPendingCommandsCompactView.SourceClientName = sourceClientName;
            syncToolImportPendingCommandsCompactView.CommandType = commandType;
            syncToolImportPendingCommandsCompactView.CommandImportState = commandImportState;
            syncToolImportPendingCommandsCompactView.ImportStateDescription = importStateDescription;
            syncToolImportPendingCommandsCompactView.CommandTypeDescription = commandTypeDescription;
            return syncToolImportPendingCommandsCompactView;
        }
        #endregion
        #region Proprietà Semplici
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// Il codice del comando.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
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
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// Il codice della coda di importazioni.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SourceQueueID
        {
            get
            {
                return _SourceQueueID;
            }
            set
            {
                if (_SourceQueueID != value)
                {
                    OnSourceQueueIDChanging(value);
                    ReportPropertyChanging("SourceQueueID");
                    _SourceQueueID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SourceQueueID");
                    OnSourceQueueIDChanged();
                }
            }
        }
        private global::System.Int32 _SourceQueueID;
        partial void OnSourceQueueIDChanging(global::System.Int32 value);
        partial void OnSourceQueueIDChanged();
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// La data di creazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                if (_CreatedOn != value)
                {
                    OnCreatedOnChanging(value);
                    ReportPropertyChanging("CreatedOn");
                    _CreatedOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedOn");
                    OnCreatedOnChanged();
                }
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                if (_CreatedBy != value)
                {
                    OnCreatedByChanging(value);
                    ReportPropertyChanging("CreatedBy");
                    _CreatedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreatedBy");
                    OnCreatedByChanged();
                }
            }
        }
        private global::System.Int32 _CreatedBy;
        partial void OnCreatedByChanging(global::System.Int32 value);
        partial void OnCreatedByChanged();
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// La data di aggiornamento.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnUpdatedOnChanging(value);
                    ReportPropertyChanging("UpdatedOn");
                    _UpdatedOn = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedOn");
                    OnUpdatedOnChanged();
                }
            }
        }
        private global::System.DateTime _UpdatedOn;
        partial void OnUpdatedOnChanging(global::System.DateTime value);
        partial void OnUpdatedOnChanged();
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// L'utente dell'aggiornamento.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                if (_UpdatedBy != value)
                {
                    OnUpdatedByChanging(value);
                    ReportPropertyChanging("UpdatedBy");
                    _UpdatedBy = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedBy");
                    OnUpdatedByChanged();
                }
            }
        }
        private global::System.Int32 _UpdatedBy;
        partial void OnUpdatedByChanging(global::System.Int32 value);
        partial void OnUpdatedByChanged();
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// Il codice della connessiona sorgente.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SourceClientID
        {
            get
            {
                return _SourceClientID;
            }
            set
            {
                if (_SourceClientID != value)
                {
                    OnSourceClientIDChanging(value);
                    ReportPropertyChanging("SourceClientID");
                    _SourceClientID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SourceClientID");
                    OnSourceClientIDChanged();
                }
            }
        }
        private global::System.Int32 _SourceClientID;
        partial void OnSourceClientIDChanging(global::System.Int32 value);
        partial void OnSourceClientIDChanged();
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String SourceClientName
        {
            get
            {
                return _SourceClientName;
            }
            set
            {
                if (_SourceClientName != value)
                {
                    OnSourceClientNameChanging(value);
                    ReportPropertyChanging("SourceClientName");
                    _SourceClientName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SourceClientName");
                    OnSourceClientNameChanged();
                }
            }
        }
        private global::System.String _SourceClientName;
        partial void OnSourceClientNameChanging(global::System.String value);
        partial void OnSourceClientNameChanged();
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CommandType
        {
            get
            {
                return _CommandType;
            }
            set
            {
                if (_CommandType != value)
                {
                    OnCommandTypeChanging(value);
                    ReportPropertyChanging("CommandType");
                    _CommandType = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CommandType");
                    OnCommandTypeChanged();
                }
            }
        }
        private global::System.Int32 _CommandType;
        partial void OnCommandTypeChanging(global::System.Int32 value);
        partial void OnCommandTypeChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> CommandImportDate
        {
            get
            {
                return _CommandImportDate;
            }
            set
            {
                OnCommandImportDateChanging(value);
                ReportPropertyChanging("CommandImportDate");
                _CommandImportDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CommandImportDate");
                OnCommandImportDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _CommandImportDate;
        partial void OnCommandImportDateChanging(Nullable<global::System.DateTime> value);
        partial void OnCommandImportDateChanged();
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CommandImportState
        {
            get
            {
                return _CommandImportState;
            }
            set
            {
                if (_CommandImportState != value)
                {
                    OnCommandImportStateChanging(value);
                    ReportPropertyChanging("CommandImportState");
                    _CommandImportState = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CommandImportState");
                    OnCommandImportStateChanged();
                }
            }
        }
        private global::System.Int32 _CommandImportState;
        partial void OnCommandImportStateChanging(global::System.Int32 value);
        partial void OnCommandImportStateChanged();
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String ImportStateDescription
        {
            get
            {
                return _ImportStateDescription;
            }
            set
            {
                if (_ImportStateDescription != value)
                {
                    OnImportStateDescriptionChanging(value);
                    ReportPropertyChanging("ImportStateDescription");
                    _ImportStateDescription = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ImportStateDescription");
                    OnImportStateDescriptionChanged();
                }
            }
        }
        private global::System.String _ImportStateDescription;
        partial void OnImportStateDescriptionChanging(global::System.String value);
        partial void OnImportStateDescriptionChanged();
    
        /// <summary>
        /// Modificare il valore della proprietà anche il valore chiave dell'entità è cambiato.
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String CommandTypeDescription
        {
            get
            {
                return _CommandTypeDescription;
            }
            set
            {
                if (_CommandTypeDescription != value)
                {
                    OnCommandTypeDescriptionChanging(value);
                    ReportPropertyChanging("CommandTypeDescription");
                    _CommandTypeDescription = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CommandTypeDescription");
                    OnCommandTypeDescriptionChanged();
                }
            }
        }
        private global::System.String _CommandTypeDescription;
        partial void OnCommandTypeDescriptionChanging(global::System.String value);
        partial void OnCommandTypeDescriptionChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                OnTableNameChanging(value);
                ReportPropertyChanging("TableName");
                _TableName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TableName");
                OnTableNameChanged();
            }
        }
        private global::System.String _TableName;
        partial void OnTableNameChanging(global::System.String value);
        partial void OnTableNameChanged();
    
        /// <summary>
        /// Nessun documentazione.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TableSchema
        {
            get
            {
                return _TableSchema;
            }
            set
            {
                OnTableSchemaChanging(value);
                ReportPropertyChanging("TableSchema");
                _TableSchema = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TableSchema");
                OnTableSchemaChanged();
            }
        }
        private global::System.String _TableSchema;
        partial void OnTableSchemaChanging(global::System.String value);
        partial void OnTableSchemaChanged();

        #endregion
    }

    #endregion 
}
