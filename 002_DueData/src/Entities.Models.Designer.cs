using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
    #region Entities
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDatiUlteriori_Gruppi")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabDatiUlteriori_Gruppi : EntityObject
    {
        public static tabDatiUlteriori_Gruppi CreatetabDatiUlteriori_Gruppi(global::System.Int32 id)
        {
            tabDatiUlteriori_Gruppi tabDatiUlteriori_Gruppi = new tabDatiUlteriori_Gruppi();
            tabDatiUlteriori_Gruppi.id = id;
            return tabDatiUlteriori_Gruppi;
        }
        #region Properties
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipoTabella
        {
            get
            {
                return _idTipoTabella;
            }
            set
            {
                ReportPropertyChanging("idTipoTabella");
                _idTipoTabella = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoTabella");
            }
        }
        private Nullable<global::System.Int32> _idTipoTabella;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Ordine
        {
            get
            {
                return _Ordine;
            }
            set
            {
                ReportPropertyChanging("Ordine");
                _Ordine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordine");
            }
        }
        private Nullable<global::System.Int32> _Ordine;
        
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAgg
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DescriptionID
        {
            get
            {
                return _DescriptionID;
            }
            set
            {
                ReportPropertyChanging("DescriptionID");
                _DescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DescriptionID");
            }
        }
        private Nullable<global::System.Int32> _DescriptionID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsFocused
        {
            get
            {
                return _IsFocused;
            }
            set
            {
                ReportPropertyChanging("IsFocused");
                _IsFocused = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsFocused");
            }
        }
        private Nullable<global::System.Boolean> _IsFocused;

        #endregion

        #region Navigation Properties
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_DefinizioneDati")]
        public EntityCollection<tabDatiUlteriori_DefinizioneDati> tabDatiUlteriori_DefinizioneDati
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_DefinizioneDati");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_DefinizioneDati", value);
                }
            }
        }

        #endregion

    }
    
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDestinazioni")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabDestinazioni : EntityObject
    {
        public static tabDestinazioni CreatetabDestinazioni(global::System.Int32 idDestinazione, global::System.Boolean predefinita)
        {
            tabDestinazioni tabDestinazioni = new tabDestinazioni();
            tabDestinazioni.idDestinazione = idDestinazione;
            tabDestinazioni.Predefinita = predefinita;
            return tabDestinazioni;
        }
        #region Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idDestinazione
        {
            get
            {
                return _idDestinazione;
            }
            set
            {
                if (_idDestinazione != value)
                {
                    ReportPropertyChanging("idDestinazione");
                    _idDestinazione = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idDestinazione");
                }
            }
        }
        private global::System.Int32 _idDestinazione;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                ReportPropertyChanging("idCliente");
                _idCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCliente");
            }
        }
        private Nullable<global::System.Int32> _idCliente;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RagioneSociale
        {
            get
            {
                return _RagioneSociale;
            }
            set
            {
                ReportPropertyChanging("RagioneSociale");
                _RagioneSociale = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RagioneSociale");
            }
        }
        private global::System.String _RagioneSociale;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Indirizzo
        {
            get
            {
                return _Indirizzo;
            }
            set
            {
                ReportPropertyChanging("Indirizzo");
                _Indirizzo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Indirizzo");
            }
        }
        private global::System.String _Indirizzo;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CAP
        {
            get
            {
                return _CAP;
            }
            set
            {
                ReportPropertyChanging("CAP");
                _CAP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CAP");
            }
        }
        private global::System.String _CAP;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Citta
        {
            get
            {
                return _Citta;
            }
            set
            {
                ReportPropertyChanging("Citta");
                _Citta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Citta");
            }
        }
        private global::System.String _Citta;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Provincia
        {
            get
            {
                return _Provincia;
            }
            set
            {
                ReportPropertyChanging("Provincia");
                _Provincia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Provincia");
            }
        }
        private global::System.String _Provincia;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Stato
        {
            get
            {
                return _Stato;
            }
            set
            {
                ReportPropertyChanging("Stato");
                _Stato = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Stato");
            }
        }
        private global::System.String _Stato;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Predefinita
        {
            get
            {
                return _Predefinita;
            }
            set
            {
                ReportPropertyChanging("Predefinita");
                _Predefinita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Predefinita");
            }
        }
        private global::System.Boolean _Predefinita;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                ReportPropertyChanging("Locked");
                _Locked = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
            }
        }
        private global::System.String _Locked;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataAgg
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> isFatturazione
        {
            get
            {
                return _isFatturazione;
            }
            set
            {
                ReportPropertyChanging("isFatturazione");
                _isFatturazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isFatturazione");
            }
        }
        private Nullable<global::System.Boolean> _isFatturazione;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> coloreDestinazione
        {
            get
            {
                return _coloreDestinazione;
            }
            set
            {
                ReportPropertyChanging("coloreDestinazione");
                _coloreDestinazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("coloreDestinazione");
            }
        }
        private Nullable<global::System.Int64> _coloreDestinazione;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idZona
        {
            get
            {
                return _idZona;
            }
            set
            {
                ReportPropertyChanging("idZona");
                _idZona = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idZona");
            }
        }
        private Nullable<global::System.Int32> _idZona;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceDestinazione
        {
            get
            {
                return _CodiceDestinazione;
            }
            set
            {
                ReportPropertyChanging("CodiceDestinazione");
                _CodiceDestinazione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceDestinazione");
            }
        }
        private global::System.String _CodiceDestinazione;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PartitaIva
        {
            get
            {
                return _PartitaIva;
            }
            set
            {
                ReportPropertyChanging("PartitaIva");
                _PartitaIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PartitaIva");
            }
        }
        private global::System.String _PartitaIva;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                ReportPropertyChanging("Telefono");
                _Telefono = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefono");
            }
        }
        private global::System.String _Telefono;

        #endregion

    }
    #endregion
}
