using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Due_LicenzeDAL
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="LicenzeModel", Name="tabScadenzeClienti")]
    public class tabScadenzeClienti : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabScadenzeClienti object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static tabScadenzeClienti CreatetabScadenzeClienti(global::System.Int32 id)
        {
            tabScadenzeClienti tabScadenzeClienti = new tabScadenzeClienti();
            tabScadenzeClienti.id = id;
            return tabScadenzeClienti;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IDCliente
        {
            get
            {
                return _IDCliente;
            }
            set
            {
                ReportPropertyChanging("IDCliente");
                _IDCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDCliente");
            }
        }
        private Nullable<global::System.Int32> _IDCliente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataInizio
        {
            get
            {
                return _DataInizio;
            }
            set
            {
                ReportPropertyChanging("DataInizio");
                _DataInizio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataInizio");
            }
        }
        private Nullable<global::System.DateTime> _DataInizio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataFine
        {
            get
            {
                return _DataFine;
            }
            set
            {
                ReportPropertyChanging("DataFine");
                _DataFine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataFine");
            }
        }
        private Nullable<global::System.DateTime> _DataFine;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                ReportPropertyChanging("Descrizione");
                _Descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
            }
        }
        private global::System.String _Descrizione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NoteScadenza
        {
            get
            {
                return _NoteScadenza;
            }
            set
            {
                ReportPropertyChanging("NoteScadenza");
                _NoteScadenza = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoteScadenza");
            }
        }
        private global::System.String _NoteScadenza;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                ReportPropertyChanging("dataAgg");
                _dataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoContratto
        {
            get
            {
                return _idTipoContratto;
            }
            set
            {
                ReportPropertyChanging("idTipoContratto");
                _idTipoContratto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoContratto");
            }
        }
        private Nullable<global::System.Int32> _idTipoContratto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceContratto
        {
            get
            {
                return _CodiceContratto;
            }
            set
            {
                ReportPropertyChanging("CodiceContratto");
                _CodiceContratto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceContratto");
            }
        }
        private global::System.String _CodiceContratto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Bloccato
        {
            get
            {
                return _Bloccato;
            }
            set
            {
                ReportPropertyChanging("Bloccato");
                _Bloccato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Bloccato");
            }
        }
        private Nullable<global::System.Boolean> _Bloccato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idArticolo
        {
            get
            {
                return _idArticolo;
            }
            set
            {
                ReportPropertyChanging("idArticolo");
                _idArticolo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticolo");
            }
        }
        private Nullable<global::System.Int32> _idArticolo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> imponibile
        {
            get
            {
                return _imponibile;
            }
            set
            {
                ReportPropertyChanging("imponibile");
                _imponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imponibile");
            }
        }
        private Nullable<global::System.Double> _imponibile;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="LicenzeModel", Name="tabUtenti")]
    public class tabUtenti : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabUtenti object.
        /// </summary>
        /// <param name="iDUtente">Initial value of the IDUtente property.</param>
        public static tabUtenti CreatetabUtenti(global::System.Int32 iDUtente)
        {
            tabUtenti tabUtenti = new tabUtenti();
            tabUtenti.IDUtente = iDUtente;
            return tabUtenti;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IDUtente
        {
            get
            {
                return _IDUtente;
            }
            set
            {
                if (_IDUtente != value)
                {
                    ReportPropertyChanging("IDUtente");
                    _IDUtente = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDUtente");
                }
            }
        }
        private global::System.Int32 _IDUtente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nome
        {
            get
            {
                return _Nome;
            }
            set
            {
                ReportPropertyChanging("Nome");
                _Nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nome");
            }
        }
        private global::System.String _Nome;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Pwd
        {
            get
            {
                return _Pwd;
            }
            set
            {
                ReportPropertyChanging("Pwd");
                _Pwd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Pwd");
            }
        }
        private global::System.String _Pwd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Gruppo
        {
            get
            {
                return _Gruppo;
            }
            set
            {
                ReportPropertyChanging("Gruppo");
                _Gruppo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Gruppo");
            }
        }
        private Nullable<global::System.Int32> _Gruppo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NomeGruppo
        {
            get
            {
                return _NomeGruppo;
            }
            set
            {
                ReportPropertyChanging("NomeGruppo");
                _NomeGruppo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeGruppo");
            }
        }
        private global::System.String _NomeGruppo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NomeCompleto
        {
            get
            {
                return _NomeCompleto;
            }
            set
            {
                ReportPropertyChanging("NomeCompleto");
                _NomeCompleto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeCompleto");
            }
        }
        private global::System.String _NomeCompleto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
            }
        }
        private global::System.String _Fax;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String eMail
        {
            get
            {
                return _eMail;
            }
            set
            {
                ReportPropertyChanging("eMail");
                _eMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("eMail");
            }
        }
        private global::System.String _eMail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="LicenzeModel", Name="tblJoinModuliSoftware_Dettaglio")]
    public class tblJoinModuliSoftware_Dettaglio : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tblJoinModuliSoftware_Dettaglio object.
        /// </summary>
        /// <param name="indice">Initial value of the indice property.</param>
        public static tblJoinModuliSoftware_Dettaglio CreatetblJoinModuliSoftware_Dettaglio(global::System.Int32 indice)
        {
            tblJoinModuliSoftware_Dettaglio tblJoinModuliSoftware_Dettaglio = new tblJoinModuliSoftware_Dettaglio();
            tblJoinModuliSoftware_Dettaglio.indice = indice;
            return tblJoinModuliSoftware_Dettaglio;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idModuloSoftware
        {
            get
            {
                return _idModuloSoftware;
            }
            set
            {
                ReportPropertyChanging("idModuloSoftware");
                _idModuloSoftware = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idModuloSoftware");
            }
        }
        private Nullable<global::System.Int32> _idModuloSoftware;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idModuloDettaglio
        {
            get
            {
                return _idModuloDettaglio;
            }
            set
            {
                ReportPropertyChanging("idModuloDettaglio");
                _idModuloDettaglio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idModuloDettaglio");
            }
        }
        private Nullable<global::System.Int32> _idModuloDettaglio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> AttivaSottoModuli
        {
            get
            {
                return _AttivaSottoModuli;
            }
            set
            {
                ReportPropertyChanging("AttivaSottoModuli");
                _AttivaSottoModuli = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AttivaSottoModuli");
            }
        }
        private Nullable<global::System.Boolean> _AttivaSottoModuli;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 indice
        {
            get
            {
                return _indice;
            }
            set
            {
                if (_indice != value)
                {
                    ReportPropertyChanging("indice");
                    _indice = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("indice");
                }
            }
        }
        private global::System.Int32 _indice;

        #endregion




        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LicenzeModel", "tblJoinModuliSoftware_Det_FK00", "tblModuliDettaglio")]
        public tblModuliDettaglio tblModuliDettaglio
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblModuliDettaglio>("LicenzeModel.tblJoinModuliSoftware_Det_FK00", "tblModuliDettaglio").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblModuliDettaglio>("LicenzeModel.tblJoinModuliSoftware_Det_FK00", "tblModuliDettaglio").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblModuliDettaglio> tblModuliDettaglioReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblModuliDettaglio>("LicenzeModel.tblJoinModuliSoftware_Det_FK00", "tblModuliDettaglio");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblModuliDettaglio>("LicenzeModel.tblJoinModuliSoftware_Det_FK00", "tblModuliDettaglio", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LicenzeModel", "tblJoinModuliSoftware_Det_FK01", "tblModuliSoftware")]
        public tblModuliSoftware tblModuliSoftware
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblModuliSoftware>("LicenzeModel.tblJoinModuliSoftware_Det_FK01", "tblModuliSoftware").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblModuliSoftware>("LicenzeModel.tblJoinModuliSoftware_Det_FK01", "tblModuliSoftware").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblModuliSoftware> tblModuliSoftwareReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblModuliSoftware>("LicenzeModel.tblJoinModuliSoftware_Det_FK01", "tblModuliSoftware");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblModuliSoftware>("LicenzeModel.tblJoinModuliSoftware_Det_FK01", "tblModuliSoftware", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
