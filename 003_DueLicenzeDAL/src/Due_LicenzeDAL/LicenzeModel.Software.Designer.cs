namespace Due_LicenzeDAL {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    
    [EdmEntityTypeAttribute(NamespaceName="LicenzeModel", Name="tblSoftware")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblSoftware : EntityObject {
        /// <summary>
        /// Create a new tblSoftware object.
        /// </summary>
        /// <param name="idSoftware">Initial value of the idSoftware property.</param>
        /// <param name="costoDefinitoPostazioniAggiuntive">Initial value of the CostoDefinitoPostazioniAggiuntive property.</param>
        public static tblSoftware CreatetblSoftware(global::System.Int32 idSoftware, global::System.Boolean costoDefinitoPostazioniAggiuntive) {
            tblSoftware tblSoftware = new tblSoftware();
            tblSoftware.idSoftware = idSoftware;
            tblSoftware.CostoDefinitoPostazioniAggiuntive = costoDefinitoPostazioniAggiuntive;
            return tblSoftware;
        }
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idSoftware
        {
            get
            {
                return _idSoftware;
            }
            set
            {
                if (_idSoftware != value)
                {
                    this.ReportPropertyChanging("idSoftware");
                    _idSoftware = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idSoftware");
                }
            }
        }
        private global::System.Int32 _idSoftware;
    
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
                this.ReportPropertyChanging("Descrizione");
                _Descrizione = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Descrizione");
            }
        }
        private global::System.String _Descrizione;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IntestazioneOfferta
        {
            get
            {
                return _IntestazioneOfferta;
            }
            set
            {
                this.ReportPropertyChanging("IntestazioneOfferta");
                _IntestazioneOfferta = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IntestazioneOfferta");
            }
        }
        private global::System.String _IntestazioneOfferta;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Oggetto
        {
            get
            {
                return _Oggetto;
            }
            set
            {
                this.ReportPropertyChanging("Oggetto");
                _Oggetto = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Oggetto");
            }
        }
        private global::System.String _Oggetto;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContrattoAssistenza
        {
            get
            {
                return _ContrattoAssistenza;
            }
            set
            {
                this.ReportPropertyChanging("ContrattoAssistenza");
                _ContrattoAssistenza = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContrattoAssistenza");
            }
        }
        private global::System.String _ContrattoAssistenza;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PrezzoComprende
        {
            get
            {
                return _PrezzoComprende;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoComprende");
                _PrezzoComprende = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PrezzoComprende");
            }
        }
        private global::System.String _PrezzoComprende;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PrezzoNonComprende
        {
            get
            {
                return _PrezzoNonComprende;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoNonComprende");
                _PrezzoNonComprende = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PrezzoNonComprende");
            }
        }
        private global::System.String _PrezzoNonComprende;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UlterioriPersonalizzazioni
        {
            get
            {
                return _UlterioriPersonalizzazioni;
            }
            set
            {
                this.ReportPropertyChanging("UlterioriPersonalizzazioni");
                _UlterioriPersonalizzazioni = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UlterioriPersonalizzazioni");
            }
        }
        private global::System.String _UlterioriPersonalizzazioni;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Prerequisiti
        {
            get
            {
                return _Prerequisiti;
            }
            set
            {
                this.ReportPropertyChanging("Prerequisiti");
                _Prerequisiti = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Prerequisiti");
            }
        }
        private global::System.String _Prerequisiti;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CostoDefinitoPostazioniAggiuntive
        {
            get
            {
                return _CostoDefinitoPostazioniAggiuntive;
            }
            set
            {
                this.ReportPropertyChanging("CostoDefinitoPostazioniAggiuntive");
                _CostoDefinitoPostazioniAggiuntive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CostoDefinitoPostazioniAggiuntive");
            }
        }
        private global::System.Boolean _CostoDefinitoPostazioniAggiuntive;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OggettoMail
        {
            get
            {
                return _OggettoMail;
            }
            set
            {
                this.ReportPropertyChanging("OggettoMail");
                _OggettoMail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OggettoMail");
            }
        }
        private global::System.String _OggettoMail;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Legenda
        {
            get
            {
                return _Legenda;
            }
            set
            {
                this.ReportPropertyChanging("Legenda");
                _Legenda = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Legenda");
            }
        }
        private global::System.String _Legenda;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Prima
        {
            get
            {
                return _Prima;
            }
            set
            {
                this.ReportPropertyChanging("Prima");
                _Prima = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Prima");
            }
        }
        private Nullable<global::System.Int32> _Prima;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Fino5
        {
            get
            {
                return _Fino5;
            }
            set
            {
                this.ReportPropertyChanging("Fino5");
                _Fino5 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Fino5");
            }
        }
        private Nullable<global::System.Double> _Fino5;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Oltre5
        {
            get
            {
                return _Oltre5;
            }
            set
            {
                this.ReportPropertyChanging("Oltre5");
                _Oltre5 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Oltre5");
            }
        }
        private Nullable<global::System.Double> _Oltre5;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ScontoLicenza
        {
            get
            {
                return _ScontoLicenza;
            }
            set
            {
                this.ReportPropertyChanging("ScontoLicenza");
                _ScontoLicenza = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ScontoLicenza");
            }
        }
        private Nullable<global::System.Double> _ScontoLicenza;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ScontoAssistenza
        {
            get
            {
                return _ScontoAssistenza;
            }
            set
            {
                this.ReportPropertyChanging("ScontoAssistenza");
                _ScontoAssistenza = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ScontoAssistenza");
            }
        }
        private Nullable<global::System.Double> _ScontoAssistenza;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IntestazioneOffertaRivenditori
        {
            get
            {
                return _IntestazioneOffertaRivenditori;
            }
            set
            {
                this.ReportPropertyChanging("IntestazioneOffertaRivenditori");
                _IntestazioneOffertaRivenditori = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IntestazioneOffertaRivenditori");
            }
        }
        private global::System.String _IntestazioneOffertaRivenditori;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Ordine
        {
            get
            {
                return _Ordine;
            }
            set
            {
                this.ReportPropertyChanging("Ordine");
                _Ordine = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ordine");
            }
        }
        private Nullable<global::System.Int32> _Ordine;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceLicenza
        {
            get
            {
                return _CodiceLicenza;
            }
            set
            {
                this.ReportPropertyChanging("CodiceLicenza");
                _CodiceLicenza = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CodiceLicenza");
            }
        }
        private global::System.String _CodiceLicenza;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DesLicenza
        {
            get
            {
                return _DesLicenza;
            }
            set
            {
                this.ReportPropertyChanging("DesLicenza");
                _DesLicenza = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DesLicenza");
            }
        }
        private global::System.String _DesLicenza;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceAssistenza
        {
            get
            {
                return _CodiceAssistenza;
            }
            set
            {
                this.ReportPropertyChanging("CodiceAssistenza");
                _CodiceAssistenza = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CodiceAssistenza");
            }
        }
        private global::System.String _CodiceAssistenza;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DesAssistenza
        {
            get
            {
                return _DesAssistenza;
            }
            set
            {
                this.ReportPropertyChanging("DesAssistenza");
                _DesAssistenza = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DesAssistenza");
            }
        }
        private global::System.String _DesAssistenza;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceAvviamento
        {
            get
            {
                return _CodiceAvviamento;
            }
            set
            {
                this.ReportPropertyChanging("CodiceAvviamento");
                _CodiceAvviamento = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CodiceAvviamento");
            }
        }
        private global::System.String _CodiceAvviamento;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DesAvviamento
        {
            get
            {
                return _DesAvviamento;
            }
            set
            {
                this.ReportPropertyChanging("DesAvviamento");
                _DesAvviamento = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DesAvviamento");
            }
        }
        private global::System.String _DesAvviamento;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdLicenza
        {
            get
            {
                return _IdLicenza;
            }
            set
            {
                this.ReportPropertyChanging("IdLicenza");
                _IdLicenza = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdLicenza");
            }
        }
        private Nullable<global::System.Int32> _IdLicenza;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdAssistenza
        {
            get
            {
                return _IdAssistenza;
            }
            set
            {
                this.ReportPropertyChanging("IdAssistenza");
                _IdAssistenza = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdAssistenza");
            }
        }
        private Nullable<global::System.Int32> _IdAssistenza;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdAvviamento
        {
            get
            {
                return _IdAvviamento;
            }
            set
            {
                this.ReportPropertyChanging("IdAvviamento");
                _IdAvviamento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdAvviamento");
            }
        }
        private Nullable<global::System.Int32> _IdAvviamento;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataListino
        {
            get
            {
                return _DataListino;
            }
            set
            {
                this.ReportPropertyChanging("DataListino");
                _DataListino = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataListino");
            }
        }
        private Nullable<global::System.DateTime> _DataListino;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TestoPostazioniAggiuntive
        {
            get
            {
                return _TestoPostazioniAggiuntive;
            }
            set
            {
                this.ReportPropertyChanging("TestoPostazioniAggiuntive");
                _TestoPostazioniAggiuntive = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TestoPostazioniAggiuntive");
            }
        }
        private global::System.String _TestoPostazioniAggiuntive;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IntestazionePersonalizzazioni
        {
            get
            {
                return _IntestazionePersonalizzazioni;
            }
            set
            {
                this.ReportPropertyChanging("IntestazionePersonalizzazioni");
                _IntestazionePersonalizzazioni = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IntestazionePersonalizzazioni");
            }
        }
        private global::System.String _IntestazionePersonalizzazioni;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OggettoPersonalizzazioni
        {
            get
            {
                return _OggettoPersonalizzazioni;
            }
            set
            {
                this.ReportPropertyChanging("OggettoPersonalizzazioni");
                _OggettoPersonalizzazioni = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OggettoPersonalizzazioni");
            }
        }
        private global::System.String _OggettoPersonalizzazioni;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodicePersonalizzazioni
        {
            get
            {
                return _CodicePersonalizzazioni;
            }
            set
            {
                this.ReportPropertyChanging("CodicePersonalizzazioni");
                _CodicePersonalizzazioni = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CodicePersonalizzazioni");
            }
        }
        private global::System.String _CodicePersonalizzazioni;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdPersonalizzazioni
        {
            get
            {
                return _IdPersonalizzazioni;
            }
            set
            {
                this.ReportPropertyChanging("IdPersonalizzazioni");
                _IdPersonalizzazioni = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdPersonalizzazioni");
            }
        }
        private Nullable<global::System.Int32> _IdPersonalizzazioni;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PathImmagini
        {
            get
            {
                return _PathImmagini;
            }
            set
            {
                this.ReportPropertyChanging("PathImmagini");
                _PathImmagini = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PathImmagini");
            }
        }
        private global::System.String _PathImmagini;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TestoPersonalizzazioniListino
        {
            get
            {
                return _TestoPersonalizzazioniListino;
            }
            set
            {
                this.ReportPropertyChanging("TestoPersonalizzazioniListino");
                _TestoPersonalizzazioniListino = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TestoPersonalizzazioniListino");
            }
        }
        private global::System.String _TestoPersonalizzazioniListino;

        #endregion

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LicenzeModel", "FK_tblLicenzeAttivate_tblSoftware", "tblLicenzeAttivate")]
        public EntityCollection<tblLicenzeAttivate> tblLicenzeAttivates
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblLicenzeAttivate>("LicenzeModel.FK_tblLicenzeAttivate_tblSoftware", "tblLicenzeAttivate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblLicenzeAttivate>("LicenzeModel.FK_tblLicenzeAttivate_tblSoftware", "tblLicenzeAttivate", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LicenzeModel", "FK_tblModuliSoftware_tblSoftware", "tblModuliSoftware")]
        public EntityCollection<tblModuliSoftware> tblModuliSoftwares
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblModuliSoftware>("LicenzeModel.FK_tblModuliSoftware_tblSoftware", "tblModuliSoftware");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblModuliSoftware>("LicenzeModel.FK_tblModuliSoftware_tblSoftware", "tblModuliSoftware", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LicenzeModel", "FK_tblVersioniSoftware_tblSoftware", "tblVersioniSoftware")]
        public EntityCollection<tblVersioniSoftware> tblVersioniSoftwares
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblVersioniSoftware>("LicenzeModel.FK_tblVersioniSoftware_tblSoftware", "tblVersioniSoftware");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblVersioniSoftware>("LicenzeModel.FK_tblVersioniSoftware_tblSoftware", "tblVersioniSoftware", value);
                }
            }
        }

        #endregion

    }
    
    [EdmEntityTypeAttribute(NamespaceName="LicenzeModel", Name="tblStoricoAggiornamenti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblStoricoAggiornamenti : EntityObject {
        /// <summary>
        /// Create a new tblStoricoAggiornamenti object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static tblStoricoAggiornamenti CreatetblStoricoAggiornamenti(global::System.Int32 id) {
            tblStoricoAggiornamenti tblStoricoAggiornamenti = new tblStoricoAggiornamenti();
            tblStoricoAggiornamenti.id = id;
            return tblStoricoAggiornamenti;
        }
        #region Primitive Properties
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
                    this.ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ChiaveAttivazione
        {
            get
            {
                return _ChiaveAttivazione;
            }
            set
            {
                this.ReportPropertyChanging("ChiaveAttivazione");
                _ChiaveAttivazione = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ChiaveAttivazione");
            }
        }
        private global::System.String _ChiaveAttivazione;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataOra
        {
            get
            {
                return _dataOra;
            }
            set
            {
                this.ReportPropertyChanging("dataOra");
                _dataOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataOra");
            }
        }
        private Nullable<global::System.DateTime> _dataOra;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idSoftware
        {
            get
            {
                return _idSoftware;
            }
            set
            {
                this.ReportPropertyChanging("idSoftware");
                _idSoftware = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idSoftware");
            }
        }
        private Nullable<global::System.Int32> _idSoftware;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Major
        {
            get
            {
                return _Major;
            }
            set
            {
                this.ReportPropertyChanging("Major");
                _Major = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Major");
            }
        }
        private Nullable<global::System.Int32> _Major;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Minor
        {
            get
            {
                return _Minor;
            }
            set
            {
                this.ReportPropertyChanging("Minor");
                _Minor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Minor");
            }
        }
        private Nullable<global::System.Int32> _Minor;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Build
        {
            get
            {
                return _Build;
            }
            set
            {
                this.ReportPropertyChanging("Build");
                _Build = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Build");
            }
        }
        private Nullable<global::System.Int32> _Build;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                this.ReportPropertyChanging("Revision");
                _Revision = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Revision");
            }
        }
        private global::System.String _Revision;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IPAttivazione
        {
            get
            {
                return _IPAttivazione;
            }
            set
            {
                this.ReportPropertyChanging("IPAttivazione");
                _IPAttivazione = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IPAttivazione");
            }
        }
        private global::System.String _IPAttivazione;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idcliente
        {
            get
            {
                return _idcliente;
            }
            set
            {
                this.ReportPropertyChanging("idcliente");
                _idcliente = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idcliente");
            }
        }
        private Nullable<global::System.Int32> _idcliente;

        #endregion

    }
    
}
