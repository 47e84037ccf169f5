using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Due.Data 
{
    #region Entità

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabTestateMagazzino")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabTestateMagazzino : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Crea un nuovo oggetto tabTestateMagazzino.
        /// </summary>
        /// <param name="idTestata">Valore iniziale della proprietà IdTestata.</param>
        /// <param name="dDT">Valore iniziale della proprietà DDT.</param>
        /// <param name="stampato">Valore iniziale della proprietà Stampato.</param>
        /// <param name="fatturato">Valore iniziale della proprietà Fatturato.</param>
        public static tabTestateMagazzino CreatetabTestateMagazzino(global::System.Int32 idTestata, global::System.Boolean dDT, global::System.Boolean stampato, global::System.Boolean fatturato)
        {
            tabTestateMagazzino tabTestateMagazzino = new tabTestateMagazzino();
            tabTestateMagazzino.IdTestata = idTestata;
            tabTestateMagazzino.DDT = dDT;
            tabTestateMagazzino.Stampato = stampato;
            tabTestateMagazzino.Fatturato = fatturato;
            return tabTestateMagazzino;
        }

        #endregion
        #region Proprietà scalari semplici
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdTestata
        {
            get
            {
                return _IdTestata;
            }
            set
            {
                if (_IdTestata != value)
                {
                    ReportPropertyChanging("IdTestata");
                    _IdTestata = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdTestata");
                }
            }
        }
        private global::System.Int32 _IdTestata;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdTestataMovimentoPrimario
        {
            get
            {
                return _IdTestataMovimentoPrimario;
            }
            set
            {
                ReportPropertyChanging("IdTestataMovimentoPrimario");
                _IdTestataMovimentoPrimario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdTestataMovimentoPrimario");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdTestataMovimentoPrimario;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdTestataMovimentoSecondario
        {
            get
            {
                return _IdTestataMovimentoSecondario;
            }
            set
            {
                ReportPropertyChanging("IdTestataMovimentoSecondario");
                _IdTestataMovimentoSecondario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdTestataMovimentoSecondario");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdTestataMovimentoSecondario;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdFatturaRiferimento
        {
            get
            {
                return _IdFatturaRiferimento;
            }
            set
            {
                ReportPropertyChanging("IdFatturaRiferimento");
                _IdFatturaRiferimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdFatturaRiferimento");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdFatturaRiferimento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                ReportPropertyChanging("IdCliente");
                _IdCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCliente");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdCliente;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdDestinazione
        {
            get
            {
                return _IdDestinazione;
            }
            set
            {
                ReportPropertyChanging("IdDestinazione");
                _IdDestinazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdDestinazione");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdDestinazione;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdOperatore
        {
            get
            {
                return _IdOperatore;
            }
            set
            {
                ReportPropertyChanging("IdOperatore");
                _IdOperatore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdOperatore");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdOperatore;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdCassa
        {
            get
            {
                return _IdCassa;
            }
            set
            {
                ReportPropertyChanging("IdCassa");
                _IdCassa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCassa");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdCassa;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdBanca
        {
            get
            {
                return _IdBanca;
            }
            set
            {
                ReportPropertyChanging("IdBanca");
                _IdBanca = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdBanca");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdBanca;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdPagamento
        {
            get
            {
                return _IdPagamento;
            }
            set
            {
                ReportPropertyChanging("IdPagamento");
                _IdPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdPagamento");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdPagamento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdMagazzinoPartenza
        {
            get
            {
                return _IdMagazzinoPartenza;
            }
            set
            {
                ReportPropertyChanging("IdMagazzinoPartenza");
                _IdMagazzinoPartenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdMagazzinoPartenza");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdMagazzinoPartenza;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdMagazzinoDestinazione
        {
            get
            {
                return _IdMagazzinoDestinazione;
            }
            set
            {
                ReportPropertyChanging("IdMagazzinoDestinazione");
                _IdMagazzinoDestinazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdMagazzinoDestinazione");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdMagazzinoDestinazione;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdCausale
        {
            get
            {
                return _IdCausale;
            }
            set
            {
                ReportPropertyChanging("IdCausale");
                _IdCausale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCausale");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdCausale;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IdFattura
        {
            get
            {
                return _IdFattura;
            }
            set
            {
                ReportPropertyChanging("IdFattura");
                _IdFattura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdFattura");
            }
        }
        private global::System.Nullable<global::System.Int32> _IdFattura;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> NumeroDocumento
        {
            get
            {
                return _NumeroDocumento;
            }
            set
            {
                ReportPropertyChanging("NumeroDocumento");
                _NumeroDocumento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumeroDocumento");
            }
        }
        private global::System.Nullable<global::System.Int64> _NumeroDocumento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataDocumento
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
        private global::System.Nullable<global::System.DateTime> _DataDocumento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NumeroDocumentoRiferimento
        {
            get
            {
                return _NumeroDocumentoRiferimento;
            }
            set
            {
                ReportPropertyChanging("NumeroDocumentoRiferimento");
                _NumeroDocumentoRiferimento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumeroDocumentoRiferimento");
            }
        }
        private global::System.String _NumeroDocumentoRiferimento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataDocumentoRiferimento
        {
            get
            {
                return _DataDocumentoRiferimento;
            }
            set
            {
                ReportPropertyChanging("DataDocumentoRiferimento");
                _DataDocumentoRiferimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataDocumentoRiferimento");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataDocumentoRiferimento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Memo
        {
            get
            {
                return _Memo;
            }
            set
            {
                ReportPropertyChanging("Memo");
                _Memo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Memo");
            }
        }
        private global::System.String _Memo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DDT
        {
            get
            {
                return _DDT;
            }
            set
            {
                ReportPropertyChanging("DDT");
                _DDT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DDT");
            }
        }
        private global::System.Boolean _DDT;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Stampato
        {
            get
            {
                return _Stampato;
            }
            set
            {
                ReportPropertyChanging("Stampato");
                _Stampato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Stampato");
            }
        }
        private global::System.Boolean _Stampato;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Fatturato
        {
            get
            {
                return _Fatturato;
            }
            set
            {
                ReportPropertyChanging("Fatturato");
                _Fatturato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fatturato");
            }
        }
        private global::System.Boolean _Fatturato;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private global::System.Nullable<global::System.DateTime> _DataCreaz;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OraCreaz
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
        private global::System.Nullable<global::System.DateTime> _OraCreaz;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private global::System.Nullable<global::System.DateTime> _DataAgg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _OraAgg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Referente
        {
            get
            {
                return _Referente;
            }
            set
            {
                ReportPropertyChanging("Referente");
                _Referente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Referente");
            }
        }
        private global::System.String _Referente;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> TotImponibile
        {
            get
            {
                return _TotImponibile;
            }
            set
            {
                ReportPropertyChanging("TotImponibile");
                _TotImponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotImponibile");
            }
        }
        private global::System.Nullable<global::System.Double> _TotImponibile;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> TotIva
        {
            get
            {
                return _TotIva;
            }
            set
            {
                ReportPropertyChanging("TotIva");
                _TotIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotIva");
            }
        }
        private global::System.Nullable<global::System.Double> _TotIva;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> TotIvato
        {
            get
            {
                return _TotIvato;
            }
            set
            {
                ReportPropertyChanging("TotIvato");
                _TotIvato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotIvato");
            }
        }
        private global::System.Nullable<global::System.Double> _TotIvato;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("Oggetto");
                _Oggetto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Oggetto");
            }
        }
        private global::System.String _Oggetto;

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
        public global::System.Nullable<global::System.Int64> idListino
        {
            get
            {
                return _idListino;
            }
            set
            {
                ReportPropertyChanging("idListino");
                _idListino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idListino");
            }
        }
        private global::System.Nullable<global::System.Int64> _idListino;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> IdScontoListini
        {
            get
            {
                return _IdScontoListini;
            }
            set
            {
                ReportPropertyChanging("IdScontoListini");
                _IdScontoListini = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdScontoListini");
            }
        }
        private global::System.Nullable<global::System.Int64> _IdScontoListini;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> sconto1
        {
            get
            {
                return _sconto1;
            }
            set
            {
                ReportPropertyChanging("sconto1");
                _sconto1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sconto1");
            }
        }
        private global::System.Nullable<global::System.Double> _sconto1;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> sconto2
        {
            get
            {
                return _sconto2;
            }
            set
            {
                ReportPropertyChanging("sconto2");
                _sconto2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sconto2");
            }
        }
        private global::System.Nullable<global::System.Double> _sconto2;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> sconto3
        {
            get
            {
                return _sconto3;
            }
            set
            {
                ReportPropertyChanging("sconto3");
                _sconto3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sconto3");
            }
        }
        private global::System.Nullable<global::System.Double> _sconto3;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> sconto4
        {
            get
            {
                return _sconto4;
            }
            set
            {
                ReportPropertyChanging("sconto4");
                _sconto4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sconto4");
            }
        }
        private global::System.Nullable<global::System.Double> _sconto4;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ForzaListinoTestata
        {
            get
            {
                return _ForzaListinoTestata;
            }
            set
            {
                ReportPropertyChanging("ForzaListinoTestata");
                _ForzaListinoTestata = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ForzaListinoTestata");
            }
        }
        private global::System.Nullable<global::System.Boolean> _ForzaListinoTestata;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> IdTestataRiferimento
        {
            get
            {
                return _IdTestataRiferimento;
            }
            set
            {
                ReportPropertyChanging("IdTestataRiferimento");
                _IdTestataRiferimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdTestataRiferimento");
            }
        }
        private global::System.Nullable<global::System.Int64> _IdTestataRiferimento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Bollettario
        {
            get
            {
                return _Bollettario;
            }
            set
            {
                ReportPropertyChanging("Bollettario");
                _Bollettario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Bollettario");
            }
        }
        private global::System.String _Bollettario;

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
        public global::System.Nullable<global::System.Boolean> DocumentoBloccato
        {
            get
            {
                return _DocumentoBloccato;
            }
            set
            {
                ReportPropertyChanging("DocumentoBloccato");
                _DocumentoBloccato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DocumentoBloccato");
            }
        }
        private global::System.Nullable<global::System.Boolean> _DocumentoBloccato;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> idAgente
        {
            get
            {
                return _idAgente;
            }
            set
            {
                ReportPropertyChanging("idAgente");
                _idAgente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAgente");
            }
        }
        private global::System.Nullable<global::System.Int64> _idAgente;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NumeroFatturaRiferimento
        {
            get
            {
                return _NumeroFatturaRiferimento;
            }
            set
            {
                ReportPropertyChanging("NumeroFatturaRiferimento");
                _NumeroFatturaRiferimento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumeroFatturaRiferimento");
            }
        }
        private global::System.String _NumeroFatturaRiferimento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataFatturaRiferimento
        {
            get
            {
                return _DataFatturaRiferimento;
            }
            set
            {
                ReportPropertyChanging("DataFatturaRiferimento");
                _DataFatturaRiferimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataFatturaRiferimento");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataFatturaRiferimento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> idOrdineConsegna
        {
            get
            {
                return _idOrdineConsegna;
            }
            set
            {
                ReportPropertyChanging("idOrdineConsegna");
                _idOrdineConsegna = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOrdineConsegna");
            }
        }
        private global::System.Nullable<global::System.Int64> _idOrdineConsegna;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BollettarioRientroVuoti
        {
            get
            {
                return _BollettarioRientroVuoti;
            }
            set
            {
                ReportPropertyChanging("BollettarioRientroVuoti");
                _BollettarioRientroVuoti = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BollettarioRientroVuoti");
            }
        }
        private global::System.String _BollettarioRientroVuoti;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> NumeroDocumentoRientroVuoti
        {
            get
            {
                return _NumeroDocumentoRientroVuoti;
            }
            set
            {
                ReportPropertyChanging("NumeroDocumentoRientroVuoti");
                _NumeroDocumentoRientroVuoti = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumeroDocumentoRientroVuoti");
            }
        }
        private global::System.Nullable<global::System.Int64> _NumeroDocumentoRientroVuoti;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataDocumentoRientroVuoti
        {
            get
            {
                return _DataDocumentoRientroVuoti;
            }
            set
            {
                ReportPropertyChanging("DataDocumentoRientroVuoti");
                _DataDocumentoRientroVuoti = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataDocumentoRientroVuoti");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataDocumentoRientroVuoti;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> IdCausaleRientroVuoti
        {
            get
            {
                return _IdCausaleRientroVuoti;
            }
            set
            {
                ReportPropertyChanging("IdCausaleRientroVuoti");
                _IdCausaleRientroVuoti = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCausaleRientroVuoti");
            }
        }
        private global::System.Nullable<global::System.Int64> _IdCausaleRientroVuoti;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> AggiornaPrezziAcquisto
        {
            get
            {
                return _AggiornaPrezziAcquisto;
            }
            set
            {
                ReportPropertyChanging("AggiornaPrezziAcquisto");
                _AggiornaPrezziAcquisto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AggiornaPrezziAcquisto");
            }
        }
        private global::System.Nullable<global::System.Boolean> _AggiornaPrezziAcquisto;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataCreaz_Stampa
        {
            get
            {
                return _DataCreaz_Stampa;
            }
            set
            {
                ReportPropertyChanging("DataCreaz_Stampa");
                _DataCreaz_Stampa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz_Stampa");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataCreaz_Stampa;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAgg_Stampa
        {
            get
            {
                return _DataAgg_Stampa;
            }
            set
            {
                ReportPropertyChanging("DataAgg_Stampa");
                _DataAgg_Stampa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg_Stampa");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg_Stampa;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataCreaz_Mail
        {
            get
            {
                return _DataCreaz_Mail;
            }
            set
            {
                ReportPropertyChanging("DataCreaz_Mail");
                _DataCreaz_Mail = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz_Mail");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataCreaz_Mail;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAgg_Mail
        {
            get
            {
                return _DataAgg_Mail;
            }
            set
            {
                ReportPropertyChanging("DataAgg_Mail");
                _DataAgg_Mail = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg_Mail");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg_Mail;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NumDocRiferimento
        {
            get
            {
                return _NumDocRiferimento;
            }
            set
            {
                ReportPropertyChanging("NumDocRiferimento");
                _NumDocRiferimento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NumDocRiferimento");
            }
        }
        private global::System.String _NumDocRiferimento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DataDocRiferimento
        {
            get
            {
                return _DataDocRiferimento;
            }
            set
            {
                ReportPropertyChanging("DataDocRiferimento");
                _DataDocRiferimento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DataDocRiferimento");
            }
        }
        private global::System.String _DataDocRiferimento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Dest_RagioneSociale
        {
            get
            {
                return _Dest_RagioneSociale;
            }
            set
            {
                ReportPropertyChanging("Dest_RagioneSociale");
                _Dest_RagioneSociale = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dest_RagioneSociale");
            }
        }
        private global::System.String _Dest_RagioneSociale;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Dest_Indirizzo
        {
            get
            {
                return _Dest_Indirizzo;
            }
            set
            {
                ReportPropertyChanging("Dest_Indirizzo");
                _Dest_Indirizzo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dest_Indirizzo");
            }
        }
        private global::System.String _Dest_Indirizzo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Dest_CAP
        {
            get
            {
                return _Dest_CAP;
            }
            set
            {
                ReportPropertyChanging("Dest_CAP");
                _Dest_CAP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dest_CAP");
            }
        }
        private global::System.String _Dest_CAP;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Dest_Citta
        {
            get
            {
                return _Dest_Citta;
            }
            set
            {
                ReportPropertyChanging("Dest_Citta");
                _Dest_Citta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dest_Citta");
            }
        }
        private global::System.String _Dest_Citta;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Dest_Provincia
        {
            get
            {
                return _Dest_Provincia;
            }
            set
            {
                ReportPropertyChanging("Dest_Provincia");
                _Dest_Provincia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dest_Provincia");
            }
        }
        private global::System.String _Dest_Provincia;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Dest_Stato
        {
            get
            {
                return _Dest_Stato;
            }
            set
            {
                ReportPropertyChanging("Dest_Stato");
                _Dest_Stato = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dest_Stato");
            }
        }
        private global::System.String _Dest_Stato;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Dest_IsFatturazione
        {
            get
            {
                return _Dest_IsFatturazione;
            }
            set
            {
                ReportPropertyChanging("Dest_IsFatturazione");
                _Dest_IsFatturazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Dest_IsFatturazione");
            }
        }
        private global::System.Nullable<global::System.Boolean> _Dest_IsFatturazione;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> SpeseExtra
        {
            get
            {
                return _SpeseExtra;
            }
            set
            {
                ReportPropertyChanging("SpeseExtra");
                _SpeseExtra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SpeseExtra");
            }
        }
        private global::System.Nullable<global::System.Double> _SpeseExtra;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> PercSpeseExtra
        {
            get
            {
                return _PercSpeseExtra;
            }
            set
            {
                ReportPropertyChanging("PercSpeseExtra");
                _PercSpeseExtra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PercSpeseExtra");
            }
        }
        private global::System.Nullable<global::System.Double> _PercSpeseExtra;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> isAccorpaSconti
        {
            get
            {
                return _isAccorpaSconti;
            }
            set
            {
                ReportPropertyChanging("isAccorpaSconti");
                _isAccorpaSconti = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isAccorpaSconti");
            }
        }
        private global::System.Nullable<global::System.Boolean> _isAccorpaSconti;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String valuta
        {
            get
            {
                return _valuta;
            }
            set
            {
                ReportPropertyChanging("valuta");
                _valuta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("valuta");
            }
        }
        private global::System.String _valuta;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> cambio
        {
            get
            {
                return _cambio;
            }
            set
            {
                ReportPropertyChanging("cambio");
                _cambio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cambio");
            }
        }
        private global::System.Nullable<global::System.Double> _cambio;

        #endregion
    
    }

    #endregion

    
}
