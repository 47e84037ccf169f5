using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Due.Data
{
    #region Funtori
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDettaglioMagazzino")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabDettaglioMagazzino : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabDettaglioMagazzino object.
        /// </summary>
        /// <param name="idDettaglio">Initial value of the IdDettaglio property.</param>
        /// <param name="quantitaConSegno">Initial value of the QuantitaConSegno property.</param>
        /// <param name="prezzoValorizzazione">Initial value of the PrezzoValorizzazione property.</param>
        public static tabDettaglioMagazzino CreatetabDettaglioMagazzino(global::System.Int32 idDettaglio, global::System.Double quantitaConSegno, global::System.Double prezzoValorizzazione)
        {
            tabDettaglioMagazzino tabDettaglioMagazzino = new tabDettaglioMagazzino();
            tabDettaglioMagazzino.IdDettaglio = idDettaglio;
            tabDettaglioMagazzino.QuantitaConSegno = quantitaConSegno;
            tabDettaglioMagazzino.PrezzoValorizzazione = prezzoValorizzazione;
            return tabDettaglioMagazzino;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdDettaglio
        {
            get
            {
                return _IdDettaglio;
            }
            set
            {
                if (_IdDettaglio != value)
                {
                    ReportPropertyChanging("IdDettaglio");
                    _IdDettaglio = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdDettaglio");
                }
            }
        }
        private global::System.Int32 _IdDettaglio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdTestata
        {
            get
            {
                return _IdTestata;
            }
            set
            {
                ReportPropertyChanging("IdTestata");
                _IdTestata = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdTestata");
            }
        }
        private Nullable<global::System.Int32> _IdTestata;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdMagazzino
        {
            get
            {
                return _IdMagazzino;
            }
            set
            {
                ReportPropertyChanging("IdMagazzino");
                _IdMagazzino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdMagazzino");
            }
        }
        private Nullable<global::System.Int32> _IdMagazzino;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> NumeroOrdine
        {
            get
            {
                return _NumeroOrdine;
            }
            set
            {
                ReportPropertyChanging("NumeroOrdine");
                _NumeroOrdine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumeroOrdine");
            }
        }
        private Nullable<global::System.Int32> _NumeroOrdine;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> RigaOrdine
        {
            get
            {
                return _RigaOrdine;
            }
            set
            {
                ReportPropertyChanging("RigaOrdine");
                _RigaOrdine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RigaOrdine");
            }
        }
        private Nullable<global::System.Int32> _RigaOrdine;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Barcode
        {
            get
            {
                return _Barcode;
            }
            set
            {
                ReportPropertyChanging("Barcode");
                _Barcode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Barcode");
            }
        }
        private global::System.String _Barcode;
    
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
        public global::System.String UM
        {
            get
            {
                return _UM;
            }
            set
            {
                ReportPropertyChanging("UM");
                _UM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM");
            }
        }
        private global::System.String _UM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Quantita
        {
            get
            {
                return _Quantita;
            }
            set
            {
                ReportPropertyChanging("Quantita");
                _Quantita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantita");
            }
        }
        private Nullable<global::System.Double> _Quantita;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> PrezzoVendita
        {
            get
            {
                return _PrezzoVendita;
            }
            set
            {
                ReportPropertyChanging("PrezzoVendita");
                _PrezzoVendita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoVendita");
            }
        }
        private Nullable<global::System.Double> _PrezzoVendita;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> PrezzoVenditaNettoIva
        {
            get
            {
                return _PrezzoVenditaNettoIva;
            }
            set
            {
                ReportPropertyChanging("PrezzoVenditaNettoIva");
                _PrezzoVenditaNettoIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoVenditaNettoIva");
            }
        }
        private Nullable<global::System.Double> _PrezzoVenditaNettoIva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Totale
        {
            get
            {
                return _Totale;
            }
            set
            {
                ReportPropertyChanging("Totale");
                _Totale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Totale");
            }
        }
        private Nullable<global::System.Double> _Totale;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> AliquotaIva
        {
            get
            {
                return _AliquotaIva;
            }
            set
            {
                ReportPropertyChanging("AliquotaIva");
                _AliquotaIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AliquotaIva");
            }
        }
        private Nullable<global::System.Double> _AliquotaIva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Sconto1
        {
            get
            {
                return _Sconto1;
            }
            set
            {
                ReportPropertyChanging("Sconto1");
                _Sconto1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto1");
            }
        }
        private Nullable<global::System.Double> _Sconto1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Sconto2
        {
            get
            {
                return _Sconto2;
            }
            set
            {
                ReportPropertyChanging("Sconto2");
                _Sconto2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto2");
            }
        }
        private Nullable<global::System.Double> _Sconto2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Sconto3
        {
            get
            {
                return _Sconto3;
            }
            set
            {
                ReportPropertyChanging("Sconto3");
                _Sconto3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto3");
            }
        }
        private Nullable<global::System.Double> _Sconto3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Sconto4
        {
            get
            {
                return _Sconto4;
            }
            set
            {
                ReportPropertyChanging("Sconto4");
                _Sconto4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto4");
            }
        }
        private Nullable<global::System.Double> _Sconto4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ImportoSconto
        {
            get
            {
                return _ImportoSconto;
            }
            set
            {
                ReportPropertyChanging("ImportoSconto");
                _ImportoSconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImportoSconto");
            }
        }
        private Nullable<global::System.Double> _ImportoSconto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> TotaleNettoSconto
        {
            get
            {
                return _TotaleNettoSconto;
            }
            set
            {
                ReportPropertyChanging("TotaleNettoSconto");
                _TotaleNettoSconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotaleNettoSconto");
            }
        }
        private Nullable<global::System.Double> _TotaleNettoSconto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Iva
        {
            get
            {
                return _Iva;
            }
            set
            {
                ReportPropertyChanging("Iva");
                _Iva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Iva");
            }
        }
        private Nullable<global::System.Double> _Iva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Imponibile
        {
            get
            {
                return _Imponibile;
            }
            set
            {
                ReportPropertyChanging("Imponibile");
                _Imponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Imponibile");
            }
        }
        private Nullable<global::System.Double> _Imponibile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Note
        {
            get
            {
                return _Note;
            }
            set
            {
                ReportPropertyChanging("Note");
                _Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Note");
            }
        }
        private global::System.String _Note;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdDettaglioPrimario
        {
            get
            {
                return _IdDettaglioPrimario;
            }
            set
            {
                ReportPropertyChanging("IdDettaglioPrimario");
                _IdDettaglioPrimario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdDettaglioPrimario");
            }
        }
        private Nullable<global::System.Int32> _IdDettaglioPrimario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdDettaglioSecondario
        {
            get
            {
                return _IdDettaglioSecondario;
            }
            set
            {
                ReportPropertyChanging("IdDettaglioSecondario");
                _IdDettaglioSecondario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdDettaglioSecondario");
            }
        }
        private Nullable<global::System.Int32> _IdDettaglioSecondario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdDettaglioFattura
        {
            get
            {
                return _IdDettaglioFattura;
            }
            set
            {
                ReportPropertyChanging("IdDettaglioFattura");
                _IdDettaglioFattura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdDettaglioFattura");
            }
        }
        private Nullable<global::System.Int32> _IdDettaglioFattura;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdArticolo
        {
            get
            {
                return _IdArticolo;
            }
            set
            {
                ReportPropertyChanging("IdArticolo");
                _IdArticolo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdArticolo");
            }
        }
        private Nullable<global::System.Int32> _IdArticolo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Riga
        {
            get
            {
                return _Riga;
            }
            set
            {
                ReportPropertyChanging("Riga");
                _Riga = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Riga");
            }
        }
        private Nullable<global::System.Int32> _Riga;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceIva
        {
            get
            {
                return _CodiceIva;
            }
            set
            {
                ReportPropertyChanging("CodiceIva");
                _CodiceIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceIva");
            }
        }
        private global::System.String _CodiceIva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NumeroScontrino
        {
            get
            {
                return _NumeroScontrino;
            }
            set
            {
                ReportPropertyChanging("NumeroScontrino");
                _NumeroScontrino = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumeroScontrino");
            }
        }
        private global::System.String _NumeroScontrino;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataScontrino
        {
            get
            {
                return _DataScontrino;
            }
            set
            {
                ReportPropertyChanging("DataScontrino");
                _DataScontrino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataScontrino");
            }
        }
        private Nullable<global::System.DateTime> _DataScontrino;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> IdDettaglioRiferimento
        {
            get
            {
                return _IdDettaglioRiferimento;
            }
            set
            {
                ReportPropertyChanging("IdDettaglioRiferimento");
                _IdDettaglioRiferimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdDettaglioRiferimento");
            }
        }
        private Nullable<global::System.Int64> _IdDettaglioRiferimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UM2
        {
            get
            {
                return _UM2;
            }
            set
            {
                ReportPropertyChanging("UM2");
                _UM2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM2");
            }
        }
        private global::System.String _UM2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Quantita2
        {
            get
            {
                return _Quantita2;
            }
            set
            {
                ReportPropertyChanging("Quantita2");
                _Quantita2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantita2");
            }
        }
        private Nullable<global::System.Double> _Quantita2;
    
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
        public Nullable<global::System.Int64> IdReparto
        {
            get
            {
                return _IdReparto;
            }
            set
            {
                ReportPropertyChanging("IdReparto");
                _IdReparto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdReparto");
            }
        }
        private Nullable<global::System.Int64> _IdReparto;
    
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
        public global::System.String Annotazioni
        {
            get
            {
                return _Annotazioni;
            }
            set
            {
                ReportPropertyChanging("Annotazioni");
                _Annotazioni = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Annotazioni");
            }
        }
        private global::System.String _Annotazioni;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ProvvigionePercentuale
        {
            get
            {
                return _ProvvigionePercentuale;
            }
            set
            {
                ReportPropertyChanging("ProvvigionePercentuale");
                _ProvvigionePercentuale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProvvigionePercentuale");
            }
        }
        private Nullable<global::System.Double> _ProvvigionePercentuale;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ProvvigioneImporto
        {
            get
            {
                return _ProvvigioneImporto;
            }
            set
            {
                ReportPropertyChanging("ProvvigioneImporto");
                _ProvvigioneImporto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProvvigioneImporto");
            }
        }
        private Nullable<global::System.Double> _ProvvigioneImporto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> isVuoto
        {
            get
            {
                return _isVuoto;
            }
            set
            {
                ReportPropertyChanging("isVuoto");
                _isVuoto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isVuoto");
            }
        }
        private Nullable<global::System.Boolean> _isVuoto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> IdRifDettaglioVuoto
        {
            get
            {
                return _IdRifDettaglioVuoto;
            }
            set
            {
                ReportPropertyChanging("IdRifDettaglioVuoto");
                _IdRifDettaglioVuoto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdRifDettaglioVuoto");
            }
        }
        private Nullable<global::System.Int64> _IdRifDettaglioVuoto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoTotale
        {
            get
            {
                return _CostoTotale;
            }
            set
            {
                ReportPropertyChanging("CostoTotale");
                _CostoTotale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoTotale");
            }
        }
        private Nullable<global::System.Double> _CostoTotale;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> idMultiRow
        {
            get
            {
                return _idMultiRow;
            }
            set
            {
                ReportPropertyChanging("idMultiRow");
                _idMultiRow = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMultiRow");
            }
        }
        private Nullable<global::System.Int64> _idMultiRow;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoImponibile
        {
            get
            {
                return _CostoImponibile;
            }
            set
            {
                ReportPropertyChanging("CostoImponibile");
                _CostoImponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoImponibile");
            }
        }
        private Nullable<global::System.Double> _CostoImponibile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoImporto
        {
            get
            {
                return _CostoImporto;
            }
            set
            {
                ReportPropertyChanging("CostoImporto");
                _CostoImporto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoImporto");
            }
        }
        private Nullable<global::System.Double> _CostoImporto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CostoCodiceIva
        {
            get
            {
                return _CostoCodiceIva;
            }
            set
            {
                ReportPropertyChanging("CostoCodiceIva");
                _CostoCodiceIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CostoCodiceIva");
            }
        }
        private global::System.String _CostoCodiceIva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoSconto1
        {
            get
            {
                return _CostoSconto1;
            }
            set
            {
                ReportPropertyChanging("CostoSconto1");
                _CostoSconto1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoSconto1");
            }
        }
        private Nullable<global::System.Double> _CostoSconto1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoSconto2
        {
            get
            {
                return _CostoSconto2;
            }
            set
            {
                ReportPropertyChanging("CostoSconto2");
                _CostoSconto2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoSconto2");
            }
        }
        private Nullable<global::System.Double> _CostoSconto2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoSconto3
        {
            get
            {
                return _CostoSconto3;
            }
            set
            {
                ReportPropertyChanging("CostoSconto3");
                _CostoSconto3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoSconto3");
            }
        }
        private Nullable<global::System.Double> _CostoSconto3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoSconto4
        {
            get
            {
                return _CostoSconto4;
            }
            set
            {
                ReportPropertyChanging("CostoSconto4");
                _CostoSconto4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoSconto4");
            }
        }
        private Nullable<global::System.Double> _CostoSconto4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoTotaleImponibile
        {
            get
            {
                return _CostoTotaleImponibile;
            }
            set
            {
                ReportPropertyChanging("CostoTotaleImponibile");
                _CostoTotaleImponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoTotaleImponibile");
            }
        }
        private Nullable<global::System.Double> _CostoTotaleImponibile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoTotaleIva
        {
            get
            {
                return _CostoTotaleIva;
            }
            set
            {
                ReportPropertyChanging("CostoTotaleIva");
                _CostoTotaleIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoTotaleIva");
            }
        }
        private Nullable<global::System.Double> _CostoTotaleIva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CostoTotaleImporto
        {
            get
            {
                return _CostoTotaleImporto;
            }
            set
            {
                ReportPropertyChanging("CostoTotaleImporto");
                _CostoTotaleImporto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoTotaleImporto");
            }
        }
        private Nullable<global::System.Double> _CostoTotaleImporto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> MarginalitaEuro
        {
            get
            {
                return _MarginalitaEuro;
            }
            set
            {
                ReportPropertyChanging("MarginalitaEuro");
                _MarginalitaEuro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MarginalitaEuro");
            }
        }
        private Nullable<global::System.Double> _MarginalitaEuro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> MarginalitaPercen
        {
            get
            {
                return _MarginalitaPercen;
            }
            set
            {
                ReportPropertyChanging("MarginalitaPercen");
                _MarginalitaPercen = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MarginalitaPercen");
            }
        }
        private Nullable<global::System.Double> _MarginalitaPercen;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                ReportPropertyChanging("Volume");
                _Volume = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Volume");
            }
        }
        private Nullable<global::System.Double> _Volume;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Peso
        {
            get
            {
                return _Peso;
            }
            set
            {
                ReportPropertyChanging("Peso");
                _Peso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Peso");
            }
        }
        private Nullable<global::System.Double> _Peso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ImponibileSpesaExtra
        {
            get
            {
                return _ImponibileSpesaExtra;
            }
            set
            {
                ReportPropertyChanging("ImponibileSpesaExtra");
                _ImponibileSpesaExtra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImponibileSpesaExtra");
            }
        }
        private Nullable<global::System.Double> _ImponibileSpesaExtra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double QuantitaConSegno
        {
            get
            {
                return _QuantitaConSegno;
            }
            set
            {
                ReportPropertyChanging("QuantitaConSegno");
                _QuantitaConSegno = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QuantitaConSegno");
            }
        }
        private global::System.Double _QuantitaConSegno;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataDocumento
        {
            get
            {
                return _DataDocumento;
            }
            set
            {
                ReportPropertyChanging("DataDocumento");
                _DataDocumento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataDocumento");
            }
        }
        private Nullable<global::System.DateTime> _DataDocumento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TipoMovimento
        {
            get
            {
                return _TipoMovimento;
            }
            set
            {
                ReportPropertyChanging("TipoMovimento");
                _TipoMovimento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TipoMovimento");
            }
        }
        private global::System.String _TipoMovimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DescrizioneEstesa
        {
            get
            {
                return _DescrizioneEstesa;
            }
            set
            {
                ReportPropertyChanging("DescrizioneEstesa");
                _DescrizioneEstesa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneEstesa");
            }
        }
        private global::System.String _DescrizioneEstesa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double PrezzoValorizzazione
        {
            get
            {
                return _PrezzoValorizzazione;
            }
            set
            {
                ReportPropertyChanging("PrezzoValorizzazione");
                _PrezzoValorizzazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoValorizzazione");
            }
        }
        private global::System.Double _PrezzoValorizzazione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ValutaValorizzazione
        {
            get
            {
                return _ValutaValorizzazione;
            }
            set
            {
                ReportPropertyChanging("ValutaValorizzazione");
                _ValutaValorizzazione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValutaValorizzazione");
            }
        }
        private global::System.String _ValutaValorizzazione;

        #endregion
    
    }

    #endregion

    
}
