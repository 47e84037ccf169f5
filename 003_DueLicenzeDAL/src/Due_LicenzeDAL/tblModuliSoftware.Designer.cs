using System;

namespace Due_LicenzeDAL
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="LicenzeModel", Name="tblModuliSoftware")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tblModuliSoftware : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new tblModuliSoftware object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="stampaListini">Initial value of the StampaListini property.</param>
        /// <param name="stampaModuloOrdine">Initial value of the StampaModuloOrdine property.</param>
        /// <param name="pacchetto">Initial value of the Pacchetto property.</param>
        /// <param name="moduloAggiuntvo">Initial value of the ModuloAggiuntvo property.</param>
        /// <param name="avviamento">Initial value of the Avviamento property.</param>
        public static tblModuliSoftware CreatetblModuliSoftware(int id, bool stampaListini, bool stampaModuloOrdine, bool pacchetto, bool moduloAggiuntvo, bool avviamento)
        {
            tblModuliSoftware tblModuliSoftware = new tblModuliSoftware();
            tblModuliSoftware.id = id;
            tblModuliSoftware.StampaListini = stampaListini;
            tblModuliSoftware.StampaModuloOrdine = stampaModuloOrdine;
            tblModuliSoftware.Pacchetto = pacchetto;
            tblModuliSoftware.ModuloAggiuntvo = moduloAggiuntvo;
            tblModuliSoftware.Avviamento = avviamento;
            return tblModuliSoftware;
        }
        /// <summary>
        /// Gets and sets the id property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private int _id;
        partial void OnidChanging(int value);
        partial void OnidChanged();
    
        /// <summary>
        /// Gets and sets the IDSoftware property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<int> IDSoftware
        {
            get
            {
                return _IDSoftware;
            }
            set
            {
                OnIDSoftwareChanging(value);
                ReportPropertyChanging("IDSoftware");
                _IDSoftware = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDSoftware");
                OnIDSoftwareChanged();
            }
        }
        private Nullable<int> _IDSoftware;
        partial void OnIDSoftwareChanging(Nullable<int> value);
        partial void OnIDSoftwareChanged();
    
        /// <summary>
        /// Gets and sets the NomeModulo property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public string NomeModulo
        {
            get
            {
                return _NomeModulo;
            }
            set
            {
                OnNomeModuloChanging(value);
                ReportPropertyChanging("NomeModulo");
                _NomeModulo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeModulo");
                OnNomeModuloChanged();
            }
        }
        private string _NomeModulo;
        partial void OnNomeModuloChanging(string value);
        partial void OnNomeModuloChanged();
    
        /// <summary>
        /// Gets and sets the DescrizioneModulo property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public string DescrizioneModulo
        {
            get
            {
                return _DescrizioneModulo;
            }
            set
            {
                OnDescrizioneModuloChanging(value);
                ReportPropertyChanging("DescrizioneModulo");
                _DescrizioneModulo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneModulo");
                OnDescrizioneModuloChanged();
            }
        }
        private string _DescrizioneModulo;
        partial void OnDescrizioneModuloChanging(string value);
        partial void OnDescrizioneModuloChanged();
    
        /// <summary>
        /// Gets and sets the DescrizioneBreve property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public string DescrizioneBreve
        {
            get
            {
                return _DescrizioneBreve;
            }
            set
            {
                OnDescrizioneBreveChanging(value);
                ReportPropertyChanging("DescrizioneBreve");
                _DescrizioneBreve = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneBreve");
                OnDescrizioneBreveChanged();
            }
        }
        private string _DescrizioneBreve;
        partial void OnDescrizioneBreveChanging(string value);
        partial void OnDescrizioneBreveChanged();
    
        /// <summary>
        /// Gets and sets the CostoLicenza property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<double> CostoLicenza
        {
            get
            {
                return _CostoLicenza;
            }
            set
            {
                OnCostoLicenzaChanging(value);
                ReportPropertyChanging("CostoLicenza");
                _CostoLicenza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoLicenza");
                OnCostoLicenzaChanged();
            }
        }
        private Nullable<double> _CostoLicenza;
        partial void OnCostoLicenzaChanging(Nullable<double> value);
        partial void OnCostoLicenzaChanged();
    
        /// <summary>
        /// Gets and sets the CostoAssistenza property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<double> CostoAssistenza
        {
            get
            {
                return _CostoAssistenza;
            }
            set
            {
                OnCostoAssistenzaChanging(value);
                ReportPropertyChanging("CostoAssistenza");
                _CostoAssistenza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoAssistenza");
                OnCostoAssistenzaChanged();
            }
        }
        private Nullable<double> _CostoAssistenza;
        partial void OnCostoAssistenzaChanging(Nullable<double> value);
        partial void OnCostoAssistenzaChanged();
    
        /// <summary>
        /// Gets and sets the TipoModulo property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public string TipoModulo
        {
            get
            {
                return _TipoModulo;
            }
            set
            {
                OnTipoModuloChanging(value);
                ReportPropertyChanging("TipoModulo");
                _TipoModulo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TipoModulo");
                OnTipoModuloChanged();
            }
        }
        private string _TipoModulo;
        partial void OnTipoModuloChanging(string value);
        partial void OnTipoModuloChanged();
    
        /// <summary>
        /// Gets and sets the StampaListini property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public bool StampaListini
        {
            get
            {
                return _StampaListini;
            }
            set
            {
                OnStampaListiniChanging(value);
                ReportPropertyChanging("StampaListini");
                _StampaListini = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StampaListini");
                OnStampaListiniChanged();
            }
        }
        private bool _StampaListini;
        partial void OnStampaListiniChanging(bool value);
        partial void OnStampaListiniChanged();
    
        /// <summary>
        /// Gets and sets the StampaModuloOrdine property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public bool StampaModuloOrdine
        {
            get
            {
                return _StampaModuloOrdine;
            }
            set
            {
                OnStampaModuloOrdineChanging(value);
                ReportPropertyChanging("StampaModuloOrdine");
                _StampaModuloOrdine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StampaModuloOrdine");
                OnStampaModuloOrdineChanged();
            }
        }
        private bool _StampaModuloOrdine;
        partial void OnStampaModuloOrdineChanging(bool value);
        partial void OnStampaModuloOrdineChanged();
    
        /// <summary>
        /// Gets and sets the TestoImporto property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public string TestoImporto
        {
            get
            {
                return _TestoImporto;
            }
            set
            {
                OnTestoImportoChanging(value);
                ReportPropertyChanging("TestoImporto");
                _TestoImporto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TestoImporto");
                OnTestoImportoChanged();
            }
        }
        private string _TestoImporto;
        partial void OnTestoImportoChanging(string value);
        partial void OnTestoImportoChanged();
    
        /// <summary>
        /// Gets and sets the Prerequisiti property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public string Prerequisiti
        {
            get
            {
                return _Prerequisiti;
            }
            set
            {
                OnPrerequisitiChanging(value);
                ReportPropertyChanging("Prerequisiti");
                _Prerequisiti = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Prerequisiti");
                OnPrerequisitiChanged();
            }
        }
        private string _Prerequisiti;
        partial void OnPrerequisitiChanging(string value);
        partial void OnPrerequisitiChanged();
    
        /// <summary>
        /// Gets and sets the Pacchetto property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public bool Pacchetto
        {
            get
            {
                return _Pacchetto;
            }
            set
            {
                OnPacchettoChanging(value);
                ReportPropertyChanging("Pacchetto");
                _Pacchetto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Pacchetto");
                OnPacchettoChanged();
            }
        }
        private bool _Pacchetto;
        partial void OnPacchettoChanging(bool value);
        partial void OnPacchettoChanged();
    
        /// <summary>
        /// Gets and sets the ModuloAggiuntvo property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public bool ModuloAggiuntvo
        {
            get
            {
                return _ModuloAggiuntvo;
            }
            set
            {
                OnModuloAggiuntvoChanging(value);
                ReportPropertyChanging("ModuloAggiuntvo");
                _ModuloAggiuntvo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModuloAggiuntvo");
                OnModuloAggiuntvoChanged();
            }
        }
        private bool _ModuloAggiuntvo;
        partial void OnModuloAggiuntvoChanging(bool value);
        partial void OnModuloAggiuntvoChanged();
    
        /// <summary>
        /// Gets and sets the OrdineStampa property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<int> OrdineStampa
        {
            get
            {
                return _OrdineStampa;
            }
            set
            {
                OnOrdineStampaChanging(value);
                ReportPropertyChanging("OrdineStampa");
                _OrdineStampa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrdineStampa");
                OnOrdineStampaChanged();
            }
        }
        private Nullable<int> _OrdineStampa;
        partial void OnOrdineStampaChanging(Nullable<int> value);
        partial void OnOrdineStampaChanged();
    
        /// <summary>
        /// Gets and sets the Avviamento property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMember()]
        public bool Avviamento
        {
            get
            {
                return _Avviamento;
            }
            set
            {
                OnAvviamentoChanging(value);
                ReportPropertyChanging("Avviamento");
                _Avviamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Avviamento");
                OnAvviamentoChanged();
            }
        }
        private bool _Avviamento;
        partial void OnAvviamentoChanging(bool value);
        partial void OnAvviamentoChanged();
    
        /// <summary>
        /// Gets and sets the Ore property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<int> Ore
        {
            get
            {
                return _Ore;
            }
            set
            {
                OnOreChanging(value);
                ReportPropertyChanging("Ore");
                _Ore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ore");
                OnOreChanged();
            }
        }
        private Nullable<int> _Ore;
        partial void OnOreChanging(Nullable<int> value);
        partial void OnOreChanged();
    
        /// <summary>
        /// Gets and sets the CostoAvviamento property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public Nullable<decimal> CostoAvviamento
        {
            get
            {
                return _CostoAvviamento;
            }
            set
            {
                OnCostoAvviamentoChanging(value);
                ReportPropertyChanging("CostoAvviamento");
                _CostoAvviamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoAvviamento");
                OnCostoAvviamentoChanged();
            }
        }
        private Nullable<decimal> _CostoAvviamento;
        partial void OnCostoAvviamentoChanging(Nullable<decimal> value);
        partial void OnCostoAvviamentoChanged();
    
        /// <summary>
        /// Gets and sets the DescrizioneUsoInterno property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public string DescrizioneUsoInterno
        {
            get
            {
                return _DescrizioneUsoInterno;
            }
            set
            {
                OnDescrizioneUsoInternoChanging(value);
                ReportPropertyChanging("DescrizioneUsoInterno");
                _DescrizioneUsoInterno = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneUsoInterno");
                OnDescrizioneUsoInternoChanged();
            }
        }
        private string _DescrizioneUsoInterno;
        partial void OnDescrizioneUsoInternoChanging(string value);
        partial void OnDescrizioneUsoInternoChanged();
    
        /// <summary>
        /// Gets and sets the TipoInstallazione property.
        /// This property's documentation is not available because additional information about this member is unavailable.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMember()]
        public string TipoInstallazione
        {
            get
            {
                return _TipoInstallazione;
            }
            set
            {
                OnTipoInstallazioneChanging(value);
                ReportPropertyChanging("TipoInstallazione");
                _TipoInstallazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TipoInstallazione");
                OnTipoInstallazioneChanged();
            }
        }
        private string _TipoInstallazione;
        partial void OnTipoInstallazioneChanging(string value);
        partial void OnTipoInstallazioneChanged();

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LicenzeModel", "tblJoinModuliSoftware_Det_FK01", "tblJoinModuliSoftware_Dettaglio")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMember()]
        public global::System.Data.Objects.DataClasses.EntityCollection<tblJoinModuliSoftware_Dettaglio> tblJoinModuliSoftware_Dettaglio
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblJoinModuliSoftware_Dettaglio>("LicenzeModel.tblJoinModuliSoftware_Det_FK01", "tblJoinModuliSoftware_Dettaglio");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblJoinModuliSoftware_Dettaglio>("LicenzeModel.tblJoinModuliSoftware_Det_FK01", "tblJoinModuliSoftware_Dettaglio", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("LicenzeModel", "FK_tblModuliSoftware_tblSoftware", "tblSoftware")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMember()]
        public tblSoftware tblSoftware
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblSoftware>("LicenzeModel.FK_tblModuliSoftware_tblSoftware", "tblSoftware").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblSoftware>("LicenzeModel.FK_tblModuliSoftware_tblSoftware", "tblSoftware").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<tblSoftware> tblSoftwareReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblSoftware>("LicenzeModel.FK_tblModuliSoftware_tblSoftware", "tblSoftware");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblSoftware>("LicenzeModel.FK_tblModuliSoftware_tblSoftware", "tblSoftware", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
