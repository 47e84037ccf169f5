#pragma warning disable 1591

namespace Due.Data
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabValute")]
    [global::System.Serializable()]
    public partial class tabValute : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabValute object.
        /// </summary>
        /// <param name="idValuta">Initial value of the idValuta property.</param>
        public static tabValute CreatetabValute(int idValuta)
        {
            tabValute tabValute = new tabValute();
            tabValute.idValuta = idValuta;
            return tabValute;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idValuta
        {
            get
            {
                return _idValuta;
            }
            set
            {
                if (_idValuta != value)
                {
                    OnidValutaChanging(value);
                    ReportPropertyChanging("idValuta");
                    _idValuta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idValuta");
                    OnidValutaChanged();
                }
            }
        }
        private int _idValuta;
        partial void OnidValutaChanging(int value);
        partial void OnidValutaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Valuta
        {
            get
            {
                return _Valuta;
            }
            set
            {
                OnValutaChanging(value);
                ReportPropertyChanging("Valuta");
                _Valuta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Valuta");
                OnValutaChanged();
            }
        }
        private string _Valuta;
        partial void OnValutaChanging(string value);
        partial void OnValutaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                OnDescrizioneChanging(value);
                ReportPropertyChanging("Descrizione");
                _Descrizione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
                OnDescrizioneChanged();
            }
        }
        private string _Descrizione;
        partial void OnDescrizioneChanging(string value);
        partial void OnDescrizioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Cambio
        {
            get
            {
                return _Cambio;
            }
            set
            {
                OnCambioChanging(value);
                ReportPropertyChanging("Cambio");
                _Cambio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cambio");
                OnCambioChanged();
            }
        }
        private global::System.Nullable<double> _Cambio;
        partial void OnCambioChanging(global::System.Nullable<double> value);
        partial void OnCambioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                OnDataAggChanging(value);
                ReportPropertyChanging("DataAgg");
                _DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
                OnDataAggChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;
        partial void OnDataAggChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataAggChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private string _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(string value);
        partial void OnUtenteUltimoAccessoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Arrotondamento
        {
            get
            {
                return _Arrotondamento;
            }
            set
            {
                OnArrotondamentoChanging(value);
                ReportPropertyChanging("Arrotondamento");
                _Arrotondamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Arrotondamento");
                OnArrotondamentoChanged();
            }
        }
        private global::System.Nullable<double> _Arrotondamento;
        partial void OnArrotondamentoChanging(global::System.Nullable<double> value);
        partial void OnArrotondamentoChanged();

        #endregion
    
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabVersione")]
    [global::System.Serializable()]
    public partial class tabVersione : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabVersione object.
        /// </summary>
        /// <param name="idVersione">Initial value of the IdVersione property.</param>
        public static tabVersione CreatetabVersione(int idVersione)
        {
            tabVersione tabVersione = new tabVersione();
            tabVersione.IdVersione = idVersione;
            return tabVersione;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Versione
        {
            get
            {
                return _Versione;
            }
            set
            {
                OnVersioneChanging(value);
                ReportPropertyChanging("Versione");
                _Versione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Versione");
                OnVersioneChanged();
            }
        }
        private string _Versione;
        partial void OnVersioneChanging(string value);
        partial void OnVersioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdVersione
        {
            get
            {
                return _IdVersione;
            }
            set
            {
                if (_IdVersione != value)
                {
                    OnIdVersioneChanging(value);
                    ReportPropertyChanging("IdVersione");
                    _IdVersione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdVersione");
                    OnIdVersioneChanged();
                }
            }
        }
        private int _IdVersione;
        partial void OnIdVersioneChanging(int value);
        partial void OnIdVersioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private string _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(string value);
        partial void OnUtenteUltimoAccessoChanged();

        #endregion
    
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabWeb_Aggiornamenti")]
    [global::System.Serializable()]
    public partial class tabWeb_Aggiornamenti : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabWeb_Aggiornamenti object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static tabWeb_Aggiornamenti CreatetabWeb_Aggiornamenti(int id)
        {
            tabWeb_Aggiornamenti tabWeb_Aggiornamenti = new tabWeb_Aggiornamenti();
            tabWeb_Aggiornamenti.id = id;
            return tabWeb_Aggiornamenti;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idTipoDato
        {
            get
            {
                return _idTipoDato;
            }
            set
            {
                OnidTipoDatoChanging(value);
                ReportPropertyChanging("idTipoDato");
                _idTipoDato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoDato");
                OnidTipoDatoChanged();
            }
        }
        private global::System.Nullable<int> _idTipoDato;
        partial void OnidTipoDatoChanging(global::System.Nullable<int> value);
        partial void OnidTipoDatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codice1
        {
            get
            {
                return _Codice1;
            }
            set
            {
                OnCodice1Changing(value);
                ReportPropertyChanging("Codice1");
                _Codice1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Codice1");
                OnCodice1Changed();
            }
        }
        private string _Codice1;
        partial void OnCodice1Changing(string value);
        partial void OnCodice1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codice2
        {
            get
            {
                return _Codice2;
            }
            set
            {
                OnCodice2Changing(value);
                ReportPropertyChanging("Codice2");
                _Codice2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Codice2");
                OnCodice2Changed();
            }
        }
        private string _Codice2;
        partial void OnCodice2Changing(string value);
        partial void OnCodice2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Processato
        {
            get
            {
                return _Processato;
            }
            set
            {
                OnProcessatoChanging(value);
                ReportPropertyChanging("Processato");
                _Processato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Processato");
                OnProcessatoChanged();
            }
        }
        private global::System.Nullable<bool> _Processato;
        partial void OnProcessatoChanging(global::System.Nullable<bool> value);
        partial void OnProcessatoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                OnDataAggChanging(value);
                ReportPropertyChanging("DataAgg");
                _DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
                OnDataAggChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;
        partial void OnDataAggChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataAggChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private string _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(string value);
        partial void OnUtenteUltimoAccessoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ChangedPDF
        {
            get
            {
                return _ChangedPDF;
            }
            set
            {
                OnChangedPDFChanging(value);
                ReportPropertyChanging("ChangedPDF");
                _ChangedPDF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ChangedPDF");
                OnChangedPDFChanged();
            }
        }
        private global::System.Nullable<bool> _ChangedPDF;
        partial void OnChangedPDFChanging(global::System.Nullable<bool> value);
        partial void OnChangedPDFChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ChangedIMG
        {
            get
            {
                return _ChangedIMG;
            }
            set
            {
                OnChangedIMGChanging(value);
                ReportPropertyChanging("ChangedIMG");
                _ChangedIMG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ChangedIMG");
                OnChangedIMGChanged();
            }
        }
        private global::System.Nullable<bool> _ChangedIMG;
        partial void OnChangedIMGChanging(global::System.Nullable<bool> value);
        partial void OnChangedIMGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> isAttivo
        {
            get
            {
                return _isAttivo;
            }
            set
            {
                OnisAttivoChanging(value);
                ReportPropertyChanging("isAttivo");
                _isAttivo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isAttivo");
                OnisAttivoChanged();
            }
        }
        private global::System.Nullable<bool> _isAttivo;
        partial void OnisAttivoChanging(global::System.Nullable<bool> value);
        partial void OnisAttivoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idTipoOperazione
        {
            get
            {
                return _idTipoOperazione;
            }
            set
            {
                OnidTipoOperazioneChanging(value);
                ReportPropertyChanging("idTipoOperazione");
                _idTipoOperazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoOperazione");
                OnidTipoOperazioneChanged();
            }
        }
        private global::System.Nullable<int> _idTipoOperazione;
        partial void OnidTipoOperazioneChanging(global::System.Nullable<int> value);
        partial void OnidTipoOperazioneChanged();

        #endregion
    
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabWeb_Categorie")]
    [global::System.Serializable()]
    public partial class tabWeb_Categorie : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabWeb_Categorie object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="ordine">Initial value of the Ordine property.</param>
        public static tabWeb_Categorie CreatetabWeb_Categorie(int id, int ordine)
        {
            tabWeb_Categorie tabWeb_Categorie = new tabWeb_Categorie();
            tabWeb_Categorie.id = id;
            tabWeb_Categorie.Ordine = ordine;
            return tabWeb_Categorie;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                OnDescrizioneChanging(value);
                ReportPropertyChanging("Descrizione");
                _Descrizione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
                OnDescrizioneChanged();
            }
        }
        private string _Descrizione;
        partial void OnDescrizioneChanging(string value);
        partial void OnDescrizioneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                OnDataAggChanging(value);
                ReportPropertyChanging("DataAgg");
                _DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
                OnDataAggChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;
        partial void OnDataAggChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataAggChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private string _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(string value);
        partial void OnUtenteUltimoAccessoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codice
        {
            get
            {
                return _Codice;
            }
            set
            {
                OnCodiceChanging(value);
                ReportPropertyChanging("Codice");
                _Codice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Codice");
                OnCodiceChanged();
            }
        }
        private string _Codice;
        partial void OnCodiceChanging(string value);
        partial void OnCodiceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Ordine
        {
            get
            {
                return _Ordine;
            }
            set
            {
                OnOrdineChanging(value);
                ReportPropertyChanging("Ordine");
                _Ordine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordine");
                OnOrdineChanged();
            }
        }
        private int _Ordine;
        partial void OnOrdineChanging(int value);
        partial void OnOrdineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PathImmagine
        {
            get
            {
                return _PathImmagine;
            }
            set
            {
                OnPathImmagineChanging(value);
                ReportPropertyChanging("PathImmagine");
                _PathImmagine = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PathImmagine");
                OnPathImmagineChanged();
            }
        }
        private string _PathImmagine;
        partial void OnPathImmagineChanging(string value);
        partial void OnPathImmagineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DescriptionID
        {
            get
            {
                return _DescriptionID;
            }
            set
            {
                OnDescriptionIDChanging(value);
                ReportPropertyChanging("DescriptionID");
                _DescriptionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DescriptionID");
                OnDescriptionIDChanged();
            }
        }
        private global::System.Nullable<int> _DescriptionID;
        partial void OnDescriptionIDChanging(global::System.Nullable<int> value);
        partial void OnDescriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WebPubblicationUri
        {
            get
            {
                return _WebPubblicationUri;
            }
            set
            {
                OnWebPubblicationUriChanging(value);
                ReportPropertyChanging("WebPubblicationUri");
                _WebPubblicationUri = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebPubblicationUri");
                OnWebPubblicationUriChanged();
            }
        }
        private string _WebPubblicationUri;
        partial void OnWebPubblicationUriChanging(string value);
        partial void OnWebPubblicationUriChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> GroupID
        {
            get
            {
                return _GroupID;
            }
            set
            {
                OnGroupIDChanging(value);
                ReportPropertyChanging("GroupID");
                _GroupID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GroupID");
                OnGroupIDChanged();
            }
        }
        private global::System.Nullable<int> _GroupID;
        partial void OnGroupIDChanging(global::System.Nullable<int> value);
        partial void OnGroupIDChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabWeb_Categorie_GruppiCategorie_ID", "tabWeb_GruppiCategorie")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public tabWeb_GruppiCategorie tabWeb_GruppiCategorie
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabWeb_GruppiCategorie>("Due.Data.FK_tabWeb_Categorie_GruppiCategorie_ID", "tabWeb_GruppiCategorie").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabWeb_GruppiCategorie>("Due.Data.FK_tabWeb_Categorie_GruppiCategorie_ID", "tabWeb_GruppiCategorie").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<tabWeb_GruppiCategorie> tabWeb_GruppiCategorieReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabWeb_GruppiCategorie>("Due.Data.FK_tabWeb_Categorie_GruppiCategorie_ID", "tabWeb_GruppiCategorie");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabWeb_GruppiCategorie>("Due.Data.FK_tabWeb_Categorie_GruppiCategorie_ID", "tabWeb_GruppiCategorie", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabWeb_FileFtp")]
    [global::System.Serializable()]
    public partial class tabWeb_FileFtp : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabWeb_FileFtp object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static tabWeb_FileFtp CreatetabWeb_FileFtp(int id)
        {
            tabWeb_FileFtp tabWeb_FileFtp = new tabWeb_FileFtp();
            tabWeb_FileFtp.ID = id;
            return tabWeb_FileFtp;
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
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        /// <summary>
        /// There are no comments for OnIDChanging in the schema.
        /// </summary>
        partial void OnIDChanging(int value);
        /// <summary>
        /// There are no comments for OnIDChanged in the schema.
        /// </summary>
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CartellaLocale
        {
            get
            {
                return _CartellaLocale;
            }
            set
            {
                OnCartellaLocaleChanging(value);
                ReportPropertyChanging("CartellaLocale");
                _CartellaLocale = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CartellaLocale");
                OnCartellaLocaleChanged();
            }
        }
        private string _CartellaLocale;
        partial void OnCartellaLocaleChanging(string value);
        partial void OnCartellaLocaleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CartellaInternet
        {
            get
            {
                return _CartellaInternet;
            }
            set
            {
                OnCartellaInternetChanging(value);
                ReportPropertyChanging("CartellaInternet");
                _CartellaInternet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CartellaInternet");
                OnCartellaInternetChanged();
            }
        }
        private string _CartellaInternet;
        partial void OnCartellaInternetChanging(string value);
        partial void OnCartellaInternetChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFile
        {
            get
            {
                return _NomeFile;
            }
            set
            {
                OnNomeFileChanging(value);
                ReportPropertyChanging("NomeFile");
                _NomeFile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeFile");
                OnNomeFileChanged();
            }
        }
        private string _NomeFile;
        partial void OnNomeFileChanging(string value);
        partial void OnNomeFileChanged();

        #endregion
    
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabWeb_GruppiCategorie")]
    [global::System.Serializable()]
    public partial class tabWeb_GruppiCategorie : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabWeb_GruppiCategorie object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        public static tabWeb_GruppiCategorie CreatetabWeb_GruppiCategorie(int id, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy)
        {
            tabWeb_GruppiCategorie tabWeb_GruppiCategorie = new tabWeb_GruppiCategorie();
            tabWeb_GruppiCategorie.ID = id;
            tabWeb_GruppiCategorie.CreatedOn = createdOn;
            tabWeb_GruppiCategorie.CreatedBy = createdBy;
            tabWeb_GruppiCategorie.UpdatedOn = updatedOn;
            tabWeb_GruppiCategorie.UpdatedBy = updatedBy;
            return tabWeb_GruppiCategorie;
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
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private int _ID;
        /// <summary>
        /// There are no comments for OnIDChanging in the schema.
        /// </summary>
        partial void OnIDChanging(int value);
        /// <summary>
        /// There are no comments for OnIDChanged in the schema.
        /// </summary>
        partial void OnIDChanged();
    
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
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
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private int _CreatedBy;
        partial void OnCreatedByChanging(int value);
        partial void OnCreatedByChanged();
    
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
                OnUpdatedOnChanging(value);
                ReportPropertyChanging("UpdatedOn");
                _UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedOn");
                OnUpdatedOnChanged();
            }
        }
        private global::System.DateTime _UpdatedOn;
        partial void OnUpdatedOnChanging(global::System.DateTime value);
        partial void OnUpdatedOnChanged();
    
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
                OnUpdatedByChanging(value);
                ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedBy");
                OnUpdatedByChanged();
            }
        }
        private int _UpdatedBy;
        partial void OnUpdatedByChanging(int value);
        partial void OnUpdatedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DescriptionID
        {
            get
            {
                return _DescriptionID;
            }
            set
            {
                OnDescriptionIDChanging(value);
                ReportPropertyChanging("DescriptionID");
                _DescriptionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DescriptionID");
                OnDescriptionIDChanged();
            }
        }
        private global::System.Nullable<int> _DescriptionID;
        partial void OnDescriptionIDChanging(global::System.Nullable<int> value);
        partial void OnDescriptionIDChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabWeb_Categorie_GruppiCategorie_ID", "tabWeb_Categorie")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<tabWeb_Categorie> tabWeb_Categorie
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabWeb_Categorie>("Due.Data.FK_tabWeb_Categorie_GruppiCategorie_ID", "tabWeb_Categorie");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabWeb_Categorie>("Due.Data.FK_tabWeb_Categorie_GruppiCategorie_ID", "tabWeb_Categorie", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
#pragma warning restore 1591
