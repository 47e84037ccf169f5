/*
 * Describes the tabArticoli entity of the Due.Data Entity Framework model, so that queries can
 * materialize rows as objects and an object context can track edits to them. Each scalar property
 * keeps its value in a private backing field and wraps every assignment between
 * ReportPropertyChanging and ReportPropertyChanged, which is how the EntityObject base lets the
 * change tracker and any bound listeners see a member change. Navigation properties have no fields
 * of their own and resolve through the RelationshipManager by association name and role.
 * CreatetabArticoli builds a detached instance with its key and non-nullable flags set, and the
 * unmapped HTMLCode property joins twenty stored text pieces whenever it is read.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabArticoli")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabArticoli : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabArticoli object.
        /// </summary>
        /// <param name="idArticolo">Initial value of the idArticolo property.</param>
        /// <param name="quantitaManuale">Initial value of the QuantitaManuale property.</param>
        /// <param name="aggiornaGiacenze">Initial value of the AggiornaGiacenze property.</param>
        /// <param name="attivo">Initial value of the Attivo property.</param>
        /// <param name="acquisto">Initial value of the Acquisto property.</param>
        /// <param name="vendita">Initial value of the Vendita property.</param>
        /// <param name="movimentato">Initial value of the Movimentato property.</param>
        /// <param name="visibile">Initial value of the Visibile property.</param>
        public static tabArticoli CreatetabArticoli(int idArticolo, bool quantitaManuale, bool aggiornaGiacenze, bool attivo, bool acquisto, bool vendita, bool movimentato, bool visibile)
        {
            // The parameterless constructor leaves every member not assigned below at its CLR
            // default, so all nullable numbers, dates, flags and strings of the new instance start
            // as null and the navigation properties hold nothing related yet.
            tabArticoli tabArticoli = new tabArticoli();
            // Assigning through the property rather than the field means the key setter's equality
            // guard applies: an idArticolo of 0 equals the field's default and produces no change
            // notifications, while any other value does; the new object is detached, so no context
            // records them.
            tabArticoli.idArticolo = idArticolo;
            // QuantitaManuale and the six flags after it are the bool members whose attributes say
            // IsNullable=false; with the key they make up this method's parameter list, so one
            // call fills every member the model declares non-nullable.
            tabArticoli.QuantitaManuale = quantitaManuale;
            tabArticoli.AggiornaGiacenze = aggiornaGiacenze;
            tabArticoli.Attivo = attivo;
            // Each assignment runs the same Changing, SetValidValue, Changed sequence that a later
            // edit would; on this freshly built object that only raises the PropertyChanging and
            // PropertyChanged events, which nothing can have subscribed to yet.
            tabArticoli.Acquisto = acquisto;
            tabArticoli.Vendita = vendita;
            tabArticoli.Movimentato = movimentato;
            tabArticoli.Visibile = visibile;
            // The instance is returned detached; it reaches the database only after a caller adds
            // it to an object context and saves changes.
            return tabArticoli;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idArticolo
        {
            // Reads go straight to the backing field and never reach the change tracker or the
            // store, so they are cheap and have no side effects.
            get
            {
                return _idArticolo;
            }
            // Unlike every other scalar setter in this class, this one compares the incoming value
            // with the current one first, so reassigning the key it already holds does nothing at
            // all.
            set
            {
                // The comparison keeps attached objects usable: for an entity the context tracks
                // as unchanged or modified, Entity Framework throws when a key member is reported
                // as changing, so only a genuine change should reach the next call.
                if (_idArticolo != value)
                {
                    // Changing must run before the field is overwritten so the tracker can capture
                    // the original value; swapping it with the assignment would record the new
                    // value as the original.
                    ReportPropertyChanging("idArticolo");
                    // For an int, SetValidValue returns its argument unchanged; the call keeps the
                    // same shape as the other setters rather than altering the value.
                    _idArticolo = StructuralObject.SetValidValue(value);
                    // Changed runs after the field holds the new value, so PropertyChanged
                    // listeners that read idArticolo see the updated number.
                    ReportPropertyChanged("idArticolo");
                }
            }
        }
        /// <summary>
        /// Starts at 0; because idArticolo is the only member marked EntityKeyProperty=true, its
        /// value alone forms the EntityKey when the object is attached or added, e.g. 42 yields a
        /// key with one member holding 42.
        /// </summary>
        private int _idArticolo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idTipoArticolo
        {
            get
            {
                return _idTipoArticolo;
            }
            // No equality check here, so assigning the value already held still raises both
            // notifications and passes through the tracker as an edit.
            set
            {
                ReportPropertyChanging("idTipoArticolo");
                // SetValidValue on a nullable int returns it unchanged, so null is stored as is,
                // in line with IsNullable=true on the attribute.
                _idTipoArticolo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoArticolo");
            }
        }
        /// <summary>
        /// Null means no value; readers calling .Value without checking HasValue get an
        /// InvalidOperationException on such rows, while GetValueOrDefault() yields 0.
        /// </summary>
        private Nullable<int> _idTipoArticolo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idFamiglia
        {
            get
            {
                return _idFamiglia;
            }
            // Setting this id does not touch the TabFamiglie navigation property; the setter
            // updates only this field, and any agreement between the two is left to the object
            // context.
            set
            {
                ReportPropertyChanging("idFamiglia");
                _idFamiglia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFamiglia");
            }
        }
        /// <summary>
        /// Nullable, so a row may carry no id here; a comparison such as idFamiglia == 3 is simply
        /// false for null rather than throwing.
        /// </summary>
        private Nullable<int> _idFamiglia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idSottoFamiglia
        {
            get
            {
                return _idSottoFamiglia;
            }
            // Like idFamiglia, this setter writes only its own field and leaves the
            // TabSottoFamiglie reference as it was.
            set
            {
                ReportPropertyChanging("idSottoFamiglia");
                _idSottoFamiglia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSottoFamiglia");
            }
        }
        /// <summary>
        /// Nothing here checks that this id fits the one in idFamiglia; any pairing of the two
        /// values is accepted.
        /// </summary>
        private Nullable<int> _idSottoFamiglia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdCategoria
        {
            get
            {
                return _IdCategoria;
            }
            set
            {
                ReportPropertyChanging("IdCategoria");
                // Writes only this field; the tabCategorie navigation property further down is
                // reached through the RelationshipManager and is not updated by this line.
                _IdCategoria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCategoria");
            }
        }
        private Nullable<int> _IdCategoria;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdSottoCategoria
        {
            get
            {
                return _IdSottoCategoria;
            }
            // Pairs by name with the tabSottoCategorie navigation property but, as with
            // IdCategoria, the setter changes only this value.
            set
            {
                ReportPropertyChanging("IdSottoCategoria");
                _IdSottoCategoria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdSottoCategoria");
            }
        }
        /// <summary>
        /// No check ties this id to IdCategoria; mismatched pairs are stored as given.
        /// </summary>
        private Nullable<int> _IdSottoCategoria;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdUbicazione
        {
            get
            {
                return _IdUbicazione;
            }
            // No navigation property in this class corresponds to this id, so fetching the row it
            // refers to, if any, needs a query of the caller's own.
            set
            {
                ReportPropertyChanging("IdUbicazione");
                _IdUbicazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdUbicazione");
            }
        }
        private Nullable<int> _IdUbicazione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceFornitore
        {
            get
            {
                return _CodiceFornitore;
            }
            // Like the other string setters here, it reports the change even when the new text
            // equals the old one, since no comparison is made.
            set
            {
                ReportPropertyChanging("CodiceFornitore");
                // The true argument marks the string as nullable, so null passes through; with
                // false, SetValidValue would throw on a null assignment.
                _CodiceFornitore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceFornitore");
            }
        }
        /// <summary>
        /// Null and the empty string stay distinct: nothing trims, upper-cases or otherwise
        /// normalizes the text on the way in.
        /// </summary>
        private string _CodiceFornitore;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdProduttore
        {
            get
            {
                return _IdProduttore;
            }
            // Nullable int with no navigation property here; the setter stores whatever id is
            // given without checking that a matching row exists.
            set
            {
                ReportPropertyChanging("IdProduttore");
                _IdProduttore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdProduttore");
            }
        }
        private Nullable<int> _IdProduttore;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                ReportPropertyChanging("Descrizione");
                // The setter checks only for null, which is allowed; any length limit comes from
                // the store when changes are saved, not from this line.
                _Descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
            }
        }
        private string _Descrizione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UM
        {
            get
            {
                return _UM;
            }
            // Stored as free text; nothing here restricts it to a set of codes, so values
            // differing only in case count as different.
            set
            {
                ReportPropertyChanging("UM");
                _UM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM");
            }
        }
        private string _UM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Immagine
        {
            get
            {
                return _Immagine;
            }
            // Holds a string only; the class neither loads nor checks any file or resource the
            // text may refer to.
            set
            {
                ReportPropertyChanging("Immagine");
                _Immagine = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine");
            }
        }
        private string _Immagine;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SchedaTecnica
        {
            get
            {
                return _SchedaTecnica;
            }
            // Same nullable string pattern: a null assignment clears the value and is reported
            // like any other change.
            set
            {
                ReportPropertyChanging("SchedaTecnica");
                _SchedaTecnica = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SchedaTecnica");
            }
        }
        private string _SchedaTecnica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Quantita
        {
            get
            {
                return _Quantita;
            }
            // A double, so decimal fractions are approximate: 0.1 + 0.2 evaluates to
            // 0.30000000000000004 and an equality test against 0.3 fails; compare with a tolerance
            // instead.
            set
            {
                ReportPropertyChanging("Quantita");
                _Quantita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantita");
            }
        }
        /// <summary>
        /// Null and 0 are different states here; code that needs a number must decide how to treat
        /// null, e.g. Quantita ?? 0.
        /// </summary>
        private Nullable<double> _Quantita;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool QuantitaManuale
        {
            get
            {
                return _QuantitaManuale;
            }
            // A plain bool with IsNullable=false, so it can never hold null; a new instance starts
            // at false unless CreatetabArticoli or a caller sets it.
            set
            {
                ReportPropertyChanging("QuantitaManuale");
                _QuantitaManuale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QuantitaManuale");
            }
        }
        private bool _QuantitaManuale;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            // Nothing in this class fills in creation stamps; the value stays null until a caller
            // assigns one before saving.
            set
            {
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
            }
        }
        /// <summary>
        /// A full DateTime, not a date-only type, so whatever time part a caller supplies is kept
        /// alongside the date.
        /// </summary>
        private Nullable<System.DateTime> _DataCreaz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            // Also a complete DateTime; nothing combines it with DataCreaz or strips its date
            // part, so the two are stored independently.
            set
            {
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
            }
        }
        /// <summary>
        /// The Kind of an assigned DateTime is not converted here, so a local and a UTC value are
        /// stored exactly as passed.
        /// </summary>
        private Nullable<System.DateTime> _OraCreaz;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            // Editing other properties does not refresh this stamp; a caller that wants it current
            // must set it explicitly before saving.
            set
            {
                ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        private Nullable<System.DateTime> _DataAgg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            // Independent of DataAgg; updating one leaves the other unchanged.
            set
            {
                ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
            }
        }
        private Nullable<System.DateTime> _OraAgg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ScortaMinima
        {
            get
            {
                return _ScortaMinima;
            }
            // Nullable double with no lower bound; negative values are accepted as readily as
            // positive ones.
            set
            {
                ReportPropertyChanging("ScortaMinima");
                _ScortaMinima = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScortaMinima");
            }
        }
        private Nullable<double> _ScortaMinima;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ScortaRange
        {
            get
            {
                return _ScortaRange;
            }
            // Nothing in the class derives this from ScortaMinima or ScortaMassima; all three are
            // set independently.
            set
            {
                ReportPropertyChanging("ScortaRange");
                _ScortaRange = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScortaRange");
            }
        }
        private Nullable<double> _ScortaRange;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Locked
        {
            get
            {
                return _Locked;
            }
            // Held as a string rather than a bool; the setter places no restriction on its
            // content, and null is allowed.
            set
            {
                ReportPropertyChanging("Locked");
                _Locked = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
            }
        }
        private string _Locked;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool AggiornaGiacenze
        {
            get
            {
                return _AggiornaGiacenze;
            }
            // Non-nullable bool set by CreatetabArticoli; the class itself never reads it, so any
            // effect it has depends on the code that consults it.
            set
            {
                ReportPropertyChanging("AggiornaGiacenze");
                _AggiornaGiacenze = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AggiornaGiacenze");
            }
        }
        private bool _AggiornaGiacenze;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Attivo
        {
            get
            {
                return _Attivo;
            }
            // A plain bool, so filters on it see exactly two states, unlike the bool? members
            // further down where null forms a third.
            set
            {
                ReportPropertyChanging("Attivo");
                _Attivo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Attivo");
            }
        }
        private bool _Attivo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Acquisto
        {
            get
            {
                return _Acquisto;
            }
            // Independent of Vendita; the class lets both be true, or both false, at once.
            set
            {
                ReportPropertyChanging("Acquisto");
                _Acquisto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Acquisto");
            }
        }
        private bool _Acquisto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Vendita
        {
            get
            {
                return _Vendita;
            }
            set
            {
                ReportPropertyChanging("Vendita");
                _Vendita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Vendita");
            }
        }
        private bool _Vendita;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Movimentato
        {
            get
            {
                return _Movimentato;
            }
            // Nothing in this class sets it when quantities or movement dates change; it moves
            // only when assigned.
            set
            {
                ReportPropertyChanging("Movimentato");
                _Movimentato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Movimentato");
            }
        }
        private bool _Movimentato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceArticolo
        {
            get
            {
                return _CodiceArticolo;
            }
            // Not part of the key: only idArticolo carries EntityKeyProperty=true, so as far as
            // this class is concerned two rows may share the same CodiceArticolo.
            set
            {
                ReportPropertyChanging("CodiceArticolo");
                _CodiceArticolo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceArticolo");
            }
        }
        private string _CodiceArticolo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Visibile
        {
            get
            {
                return _Visibile;
            }
            // The last of the non-nullable flags covered by CreatetabArticoli; it starts at false
            // on an instance built with the plain constructor.
            set
            {
                ReportPropertyChanging("Visibile");
                _Visibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Visibile");
            }
        }
        private bool _Visibile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceArticoloStampa
        {
            get
            {
                return _CodiceArticoloStampa;
            }
            // A separate stored string; it is not derived from CodiceArticolo and does not change
            // when that property does.
            set
            {
                ReportPropertyChanging("CodiceArticoloStampa");
                _CodiceArticoloStampa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceArticoloStampa");
            }
        }
        private string _CodiceArticoloStampa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Variante
        {
            get
            {
                return _Variante;
            }
            // Nullable free text; the class does not link it to the VariantiAttive member further
            // down.
            set
            {
                ReportPropertyChanging("Variante");
                _Variante = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Variante");
            }
        }
        private string _Variante;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceIva
        {
            get
            {
                return _CodiceIva;
            }
            // A string, while AliquotaIva further down is a nullable double; the class keeps the
            // two apart and never derives one from the other.
            set
            {
                ReportPropertyChanging("CodiceIva");
                _CodiceIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceIva");
            }
        }
        private string _CodiceIva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string REI_CodCertificato
        {
            get
            {
                return _REI_CodCertificato;
            }
            // Begins a group of members sharing the REI_ prefix; the prefix is part of each name
            // and must be repeated exactly in the notification strings.
            set
            {
                ReportPropertyChanging("REI_CodCertificato");
                _REI_CodCertificato = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REI_CodCertificato");
            }
        }
        private string _REI_CodCertificato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> REI_DataEmissione
        {
            get
            {
                return _REI_DataEmissione;
            }
            // Nullable date with no validation against the current date, so past and future values
            // are equally accepted.
            set
            {
                ReportPropertyChanging("REI_DataEmissione");
                _REI_DataEmissione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REI_DataEmissione");
            }
        }
        private Nullable<System.DateTime> _REI_DataEmissione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string REI_Note
        {
            get
            {
                return _REI_Note;
            }
            // Free-text note stored as given; assigning null clears it.
            set
            {
                ReportPropertyChanging("REI_Note");
                _REI_Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REI_Note");
            }
        }
        private string _REI_Note;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> SSICUR_DataEmissione
        {
            get
            {
                return _SSICUR_DataEmissione;
            }
            // Same pattern as REI_DataEmissione but a separate member; setting one does not affect
            // the other.
            set
            {
                ReportPropertyChanging("SSICUR_DataEmissione");
                _SSICUR_DataEmissione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SSICUR_DataEmissione");
            }
        }
        private Nullable<System.DateTime> _SSICUR_DataEmissione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SSICUR_Note
        {
            get
            {
                return _SSICUR_Note;
            }
            set
            {
                ReportPropertyChanging("SSICUR_Note");
                _SSICUR_Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SSICUR_Note");
            }
        }
        private string _SSICUR_Note;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> STECNICA_DataEmissione
        {
            get
            {
                return _STECNICA_DataEmissione;
            }
            // A third dated group in this class, again independent of the REI_ and SSICUR_
            // members.
            set
            {
                ReportPropertyChanging("STECNICA_DataEmissione");
                _STECNICA_DataEmissione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("STECNICA_DataEmissione");
            }
        }
        private Nullable<System.DateTime> _STECNICA_DataEmissione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string STECNICA_Note
        {
            get
            {
                return _STECNICA_Note;
            }
            set
            {
                ReportPropertyChanging("STECNICA_Note");
                _STECNICA_Note = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STECNICA_Note");
            }
        }
        private string _STECNICA_Note;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idClienteContoTerzi
        {
            get
            {
                return _idClienteContoTerzi;
            }
            // Declared as a nullable long, unlike the int ids above; assigning it to an int needs
            // an explicit cast, and a value above Int32.MaxValue (2147483647) would wrap or, in a
            // checked context, throw.
            set
            {
                ReportPropertyChanging("idClienteContoTerzi");
                _idClienteContoTerzi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idClienteContoTerzi");
            }
        }
        private Nullable<long> _idClienteContoTerzi;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> NumConfezioni
        {
            get
            {
                return _NumConfezioni;
            }
            // A double rather than an int, so fractional counts such as 2.5 are accepted without
            // complaint.
            set
            {
                ReportPropertyChanging("NumConfezioni");
                _NumConfezioni = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumConfezioni");
            }
        }
        private Nullable<double> _NumConfezioni;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UmConfezioni
        {
            get
            {
                return _UmConfezioni;
            }
            // Text only; nothing ties it to NumConfezioni or to UM.
            set
            {
                ReportPropertyChanging("UmConfezioni");
                _UmConfezioni = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UmConfezioni");
            }
        }
        private string _UmConfezioni;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UM2
        {
            get
            {
                return _UM2;
            }
            // A second free-text unit alongside UM; the two are stored separately and neither is
            // checked against the other.
            set
            {
                ReportPropertyChanging("UM2");
                _UM2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM2");
            }
        }
        private string _UM2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CoeffConversione
        {
            get
            {
                return _CoeffConversione;
            }
            // The class never applies this coefficient; it is only stored. In lifted arithmetic a
            // null coefficient makes the whole result null, e.g. 5.0 * CoeffConversione is null
            // when the coefficient is null.
            set
            {
                ReportPropertyChanging("CoeffConversione");
                _CoeffConversione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CoeffConversione");
            }
        }
        private Nullable<double> _CoeffConversione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> IdAlternativo
        {
            get
            {
                return _IdAlternativo;
            }
            // Another nullable long: comparing it with the int key widens idArticolo to long
            // automatically, but assigning it back to an int needs a cast.
            set
            {
                ReportPropertyChanging("IdAlternativo");
                _IdAlternativo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdAlternativo");
            }
        }
        private Nullable<long> _IdAlternativo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> LottoRiordino
        {
            get
            {
                return _LottoRiordino;
            }
            // Nullable double with no range check; zero and negative amounts are stored as given.
            set
            {
                ReportPropertyChanging("LottoRiordino");
                _LottoRiordino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LottoRiordino");
            }
        }
        private Nullable<double> _LottoRiordino;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            // Stored only when assigned; reading or saving the entity does not set it.
            set
            {
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private string _UtenteUltimoAccesso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NonStampare
        {
            get
            {
                return _NonStampare;
            }
            // A bool? with three states. A test such as NonStampare == true treats null like
            // false, whereas NonStampare.Value throws InvalidOperationException when it is null.
            set
            {
                ReportPropertyChanging("NonStampare");
                _NonStampare = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NonStampare");
            }
        }
        private Nullable<bool> _NonStampare;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> imponibileUltimoAcquisto
        {
            get
            {
                return _imponibileUltimoAcquisto;
            }
            // The lower-case first letter is part of the member name; the notification strings
            // below repeat it exactly, and changing one without the other would break tracking of
            // this member.
            set
            {
                ReportPropertyChanging("imponibileUltimoAcquisto");
                _imponibileUltimoAcquisto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("imponibileUltimoAcquisto");
            }
        }
        private Nullable<double> _imponibileUltimoAcquisto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> dataUltimoAcquisto
        {
            get
            {
                return _dataUltimoAcquisto;
            }
            // Kept apart from dataUltimoMovimento; setting one never updates the other.
            set
            {
                ReportPropertyChanging("dataUltimoAcquisto");
                _dataUltimoAcquisto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltimoAcquisto");
            }
        }
        private Nullable<System.DateTime> _dataUltimoAcquisto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> dataUltimoMovimento
        {
            get
            {
                return _dataUltimoMovimento;
            }
            // No ordering rule between this and dataUltimoAcquisto is enforced; a movement date
            // earlier than the purchase date is accepted.
            set
            {
                ReportPropertyChanging("dataUltimoMovimento");
                _dataUltimoMovimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltimoMovimento");
            }
        }
        private Nullable<System.DateTime> _dataUltimoMovimento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> importoUltimoAcquisto
        {
            get
            {
                return _importoUltimoAcquisto;
            }
            // Stored separately from imponibileUltimoAcquisto; the class computes neither from the
            // other.
            set
            {
                ReportPropertyChanging("importoUltimoAcquisto");
                _importoUltimoAcquisto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("importoUltimoAcquisto");
            }
        }
        private Nullable<double> _importoUltimoAcquisto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isVuoto
        {
            get
            {
                return _isVuoto;
            }
            // Three-valued flag: null is neither true nor false, so a filter for isVuoto == false
            // leaves out rows where it is null.
            set
            {
                ReportPropertyChanging("isVuoto");
                _isVuoto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isVuoto");
            }
        }
        private Nullable<bool> _isVuoto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idArticoloVuoto
        {
            get
            {
                return _idArticoloVuoto;
            }
            // A nullable long while the key idArticolo is an int; no navigation property in this
            // class resolves it.
            set
            {
                ReportPropertyChanging("idArticoloVuoto");
                _idArticoloVuoto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticoloVuoto");
            }
        }
        private Nullable<long> _idArticoloVuoto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idTipoVuoto
        {
            get
            {
                return _idTipoVuoto;
            }
            set
            {
                ReportPropertyChanging("idTipoVuoto");
                _idTipoVuoto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoVuoto");
            }
        }
        private Nullable<long> _idTipoVuoto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ImportoCauzioneCliente
        {
            get
            {
                return _ImportoCauzioneCliente;
            }
            // Amounts held as double carry binary rounding, e.g. 0.1 * 3 gives
            // 0.30000000000000004; round before display or comparison.
            set
            {
                ReportPropertyChanging("ImportoCauzioneCliente");
                _ImportoCauzioneCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImportoCauzioneCliente");
            }
        }
        private Nullable<double> _ImportoCauzioneCliente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ImportoCauzioneFornitore
        {
            get
            {
                return _ImportoCauzioneFornitore;
            }
            // Independent of ImportoCauzioneCliente; the class enforces no relation between the
            // two.
            set
            {
                ReportPropertyChanging("ImportoCauzioneFornitore");
                _ImportoCauzioneFornitore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImportoCauzioneFornitore");
            }
        }
        private Nullable<double> _ImportoCauzioneFornitore;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NoteVuoto
        {
            get
            {
                return _NoteVuoto;
            }
            set
            {
                ReportPropertyChanging("NoteVuoto");
                _NoteVuoto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoteVuoto");
            }
        }
        private string _NoteVuoto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CapacitaContenitore
        {
            get
            {
                return _CapacitaContenitore;
            }
            // Nullable double where zero is accepted, so code dividing by it must guard against
            // both null and 0.
            set
            {
                ReportPropertyChanging("CapacitaContenitore");
                _CapacitaContenitore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CapacitaContenitore");
            }
        }
        private Nullable<double> _CapacitaContenitore;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TipoUmAcq
        {
            get
            {
                return _TipoUmAcq;
            }
            // An int with no enum or range check, so any value, negatives included, is stored.
            set
            {
                ReportPropertyChanging("TipoUmAcq");
                _TipoUmAcq = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoUmAcq");
            }
        }
        private Nullable<int> _TipoUmAcq;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TipoUmVen
        {
            get
            {
                return _TipoUmVen;
            }
            // Same pattern as TipoUmAcq; the three TipoUm members change independently of one
            // another.
            set
            {
                ReportPropertyChanging("TipoUmVen");
                _TipoUmVen = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoUmVen");
            }
        }
        private Nullable<int> _TipoUmVen;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TipoUmMag
        {
            get
            {
                return _TipoUmMag;
            }
            set
            {
                ReportPropertyChanging("TipoUmMag");
                _TipoUmMag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoUmMag");
            }
        }
        private Nullable<int> _TipoUmMag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> StampaCauzioneRiepilogoDDT
        {
            get
            {
                return _StampaCauzioneRiepilogoDDT;
            }
            // A bool? again: null, false and true are distinct stored states.
            set
            {
                ReportPropertyChanging("StampaCauzioneRiepilogoDDT");
                _StampaCauzioneRiepilogoDDT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StampaCauzioneRiepilogoDDT");
            }
        }
        private Nullable<bool> _StampaCauzioneRiepilogoDDT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CoefficienteLitriVino
        {
            get
            {
                return _CoefficienteLitriVino;
            }
            // Nullable double applied nowhere in this class; it is stored only.
            set
            {
                ReportPropertyChanging("CoefficienteLitriVino");
                _CoefficienteLitriVino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CoefficienteLitriVino");
            }
        }
        private Nullable<double> _CoefficienteLitriVino;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idConto
        {
            get
            {
                return _idConto;
            }
            // Nullable int with no navigation property in this class to resolve it.
            set
            {
                ReportPropertyChanging("idConto");
                _idConto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idConto");
            }
        }
        private Nullable<int> _idConto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> iscontratto
        {
            get
            {
                return _iscontratto;
            }
            // The lower-case c after is belongs to the name; the notification strings must match
            // that spelling exactly.
            set
            {
                ReportPropertyChanging("iscontratto");
                _iscontratto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("iscontratto");
            }
        }
        private Nullable<bool> _iscontratto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> MesiContratto
        {
            get
            {
                return _MesiContratto;
            }
            // No range check: 0 or negative month counts are accepted, and nothing links the value
            // to iscontratto.
            set
            {
                ReportPropertyChanging("MesiContratto");
                _MesiContratto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MesiContratto");
            }
        }
        private Nullable<int> _MesiContratto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isAcconto
        {
            get
            {
                return _isAcconto;
            }
            set
            {
                ReportPropertyChanging("isAcconto");
                _isAcconto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isAcconto");
            }
        }
        private Nullable<bool> _isAcconto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> ScontriniNonStampare
        {
            get
            {
                return _ScontriniNonStampare;
            }
            // Separate from NonStampare; each flag is set on its own and neither reads the other.
            set
            {
                ReportPropertyChanging("ScontriniNonStampare");
                _ScontriniNonStampare = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScontriniNonStampare");
            }
        }
        private Nullable<bool> _ScontriniNonStampare;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> hasDistinta
        {
            get
            {
                return _hasDistinta;
            }
            // Nullable flag stored as given; the class holds no collection tied to it.
            set
            {
                ReportPropertyChanging("hasDistinta");
                _hasDistinta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("hasDistinta");
            }
        }
        private Nullable<bool> _hasDistinta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> VariantiAttive
        {
            get
            {
                return _VariantiAttive;
            }
            // An int?, not a bool?, so it can hold any count or code; nothing here bounds it.
            set
            {
                ReportPropertyChanging("VariantiAttive");
                _VariantiAttive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VariantiAttive");
            }
        }
        private Nullable<int> _VariantiAttive;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ScortaMassima
        {
            get
            {
                return _ScortaMassima;
            }
            // Not checked against ScortaMinima, so a maximum below the minimum, e.g. 5 against 10,
            // is stored without complaint.
            set
            {
                ReportPropertyChanging("ScortaMassima");
                _ScortaMassima = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScortaMassima");
            }
        }
        private Nullable<double> _ScortaMassima;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdOrdineStampa
        {
            get
            {
                return _IdOrdineStampa;
            }
            // Nullable int with no related navigation property.
            set
            {
                ReportPropertyChanging("IdOrdineStampa");
                _IdOrdineStampa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdOrdineStampa");
            }
        }
        private Nullable<int> _IdOrdineStampa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> UsaCodiceSeriale
        {
            get
            {
                return _UsaCodiceSeriale;
            }
            set
            {
                ReportPropertyChanging("UsaCodiceSeriale");
                _UsaCodiceSeriale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UsaCodiceSeriale");
            }
        }
        private Nullable<bool> _UsaCodiceSeriale;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isOnline
        {
            get
            {
                return _isOnline;
            }
            // Three-state flag; a filter such as isOnline == true excludes both false and null
            // rows.
            set
            {
                ReportPropertyChanging("isOnline");
                _isOnline = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isOnline");
            }
        }
        private Nullable<bool> _isOnline;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Ordinamento
        {
            get
            {
                return _Ordinamento;
            }
            // When sorted in LINQ to Objects, null comes before every number, e.g. the values 5,
            // null and 1 order as null, 1, 5.
            set
            {
                ReportPropertyChanging("Ordinamento");
                _Ordinamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordinamento");
            }
        }
        private Nullable<int> _Ordinamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DescrizioneWeb
        {
            get
            {
                return _DescrizioneWeb;
            }
            // Separate from Descrizione and DescrizioneCassa; the class copies text between none
            // of them.
            set
            {
                ReportPropertyChanging("DescrizioneWeb");
                _DescrizioneWeb = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneWeb");
            }
        }
        private string _DescrizioneWeb;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PathPdf
        {
            get
            {
                return _PathPdf;
            }
            // Stored as a plain string; no path format or file existence is checked.
            set
            {
                ReportPropertyChanging("PathPdf");
                _PathPdf = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PathPdf");
            }
        }
        private string _PathPdf;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Peso
        {
            get
            {
                return _Peso;
            }
            // Nullable double, separate from PesoMaterialeProduzione further down.
            set
            {
                ReportPropertyChanging("Peso");
                _Peso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Peso");
            }
        }
        private Nullable<double> _Peso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Volume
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
        private Nullable<double> _Volume;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isNovita
        {
            get
            {
                return _isNovita;
            }
            set
            {
                ReportPropertyChanging("isNovita");
                _isNovita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isNovita");
            }
        }
        private Nullable<bool> _isNovita;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isOfferta
        {
            get
            {
                return _isOfferta;
            }
            // Independent of isNovita and of the SES_ offer members; all may be true, false or
            // null at once.
            set
            {
                ReportPropertyChanging("isOfferta");
                _isOfferta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isOfferta");
            }
        }
        private Nullable<bool> _isOfferta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Immagine2
        {
            get
            {
                return _Immagine2;
            }
            // Immagine2 to Immagine5 follow Immagine with the same nullable string pattern;
            // nothing compacts them, so a gap such as Immagine2 null with Immagine3 set is kept.
            set
            {
                ReportPropertyChanging("Immagine2");
                _Immagine2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine2");
            }
        }
        private string _Immagine2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Immagine3
        {
            get
            {
                return _Immagine3;
            }
            set
            {
                ReportPropertyChanging("Immagine3");
                _Immagine3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine3");
            }
        }
        private string _Immagine3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Immagine4
        {
            get
            {
                return _Immagine4;
            }
            set
            {
                ReportPropertyChanging("Immagine4");
                _Immagine4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine4");
            }
        }
        private string _Immagine4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Immagine5
        {
            get
            {
                return _Immagine5;
            }
            set
            {
                ReportPropertyChanging("Immagine5");
                _Immagine5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Immagine5");
            }
        }
        private string _Immagine5;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdCategoriaWeb
        {
            get
            {
                return _IdCategoriaWeb;
            }
            // Separate from IdCategoria, and no navigation property in this class points at it.
            set
            {
                ReportPropertyChanging("IdCategoriaWeb");
                _IdCategoriaWeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCategoriaWeb");
            }
        }
        private Nullable<int> _IdCategoriaWeb;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdSottoCategoriaWeb
        {
            get
            {
                return _IdSottoCategoriaWeb;
            }
            // Not checked against IdCategoriaWeb; any pairing of the two is accepted.
            set
            {
                ReportPropertyChanging("IdSottoCategoriaWeb");
                _IdSottoCategoriaWeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdSottoCategoriaWeb");
            }
        }
        private Nullable<int> _IdSottoCategoriaWeb;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isGestioneLotti
        {
            get
            {
                return _isGestioneLotti;
            }
            set
            {
                ReportPropertyChanging("isGestioneLotti");
                _isGestioneLotti = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isGestioneLotti");
            }
        }
        private Nullable<bool> _isGestioneLotti;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DescrizioneCassa
        {
            get
            {
                return _DescrizioneCassa;
            }
            // Stored as given and not derived from Descrizione.
            set
            {
                ReportPropertyChanging("DescrizioneCassa");
                _DescrizioneCassa = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneCassa");
            }
        }
        private string _DescrizioneCassa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Giacenza
        {
            get
            {
                return _Giacenza;
            }
            // A stored value only; this class never computes it from movements or from Quantita,
            // so it changes only when assigned.
            set
            {
                ReportPropertyChanging("Giacenza");
                _Giacenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Giacenza");
            }
        }
        private Nullable<double> _Giacenza;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Disponibile
        {
            get
            {
                return _Disponibile;
            }
            // Independent of Giacenza; nothing enforces that one stays below or above the other.
            set
            {
                ReportPropertyChanging("Disponibile");
                _Disponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Disponibile");
            }
        }
        private Nullable<double> _Disponibile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> PrezzoVenditaPredefinito
        {
            get
            {
                return _PrezzoVenditaPredefinito;
            }
            // Prices held as double are binary approximations: 19.99 is not stored exactly, so
            // round at calculation or display time, e.g. Math.Round(x, 2).
            set
            {
                ReportPropertyChanging("PrezzoVenditaPredefinito");
                _PrezzoVenditaPredefinito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoVenditaPredefinito");
            }
        }
        private Nullable<double> _PrezzoVenditaPredefinito;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> PrezzoAcquistoPredefinito
        {
            get
            {
                return _PrezzoAcquistoPredefinito;
            }
            // Not compared with PrezzoVenditaPredefinito or RicaricoMinimo; no margin rule is
            // applied in this class.
            set
            {
                ReportPropertyChanging("PrezzoAcquistoPredefinito");
                _PrezzoAcquistoPredefinito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoAcquistoPredefinito");
            }
        }
        private Nullable<double> _PrezzoAcquistoPredefinito;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode1
        {
            get
            {
                return _HTMLCode1;
            }
            // HTMLCode1 through HTMLCode20 each store one piece of the text that HTMLCode joins in
            // numeric order; setting a piece reports a change for that piece only, so listeners
            // bound to HTMLCode are not told it changed.
            set
            {
                ReportPropertyChanging("HTMLCode1");
                // Stored unchecked; the setter accepts any text, including null, which HTMLCode
                // later treats as empty.
                _HTMLCode1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode1");
            }
        }
        private string _HTMLCode1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode2
        {
            get
            {
                return _HTMLCode2;
            }
            // Appended directly after HTMLCode1 with no separator, so a piece boundary can fall
            // anywhere, even inside a tag.
            set
            {
                ReportPropertyChanging("HTMLCode2");
                _HTMLCode2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode2");
            }
        }
        private string _HTMLCode2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode3
        {
            get
            {
                return _HTMLCode3;
            }
            set
            {
                ReportPropertyChanging("HTMLCode3");
                _HTMLCode3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode3");
            }
        }
        private string _HTMLCode3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode4
        {
            get
            {
                return _HTMLCode4;
            }
            set
            {
                ReportPropertyChanging("HTMLCode4");
                _HTMLCode4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode4");
            }
        }
        private string _HTMLCode4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode5
        {
            get
            {
                return _HTMLCode5;
            }
            set
            {
                ReportPropertyChanging("HTMLCode5");
                _HTMLCode5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode5");
            }
        }
        private string _HTMLCode5;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode6
        {
            get
            {
                return _HTMLCode6;
            }
            set
            {
                ReportPropertyChanging("HTMLCode6");
                _HTMLCode6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode6");
            }
        }
        private string _HTMLCode6;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode7
        {
            get
            {
                return _HTMLCode7;
            }
            set
            {
                ReportPropertyChanging("HTMLCode7");
                _HTMLCode7 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode7");
            }
        }
        private string _HTMLCode7;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode8
        {
            get
            {
                return _HTMLCode8;
            }
            set
            {
                ReportPropertyChanging("HTMLCode8");
                _HTMLCode8 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode8");
            }
        }
        private string _HTMLCode8;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode9
        {
            get
            {
                return _HTMLCode9;
            }
            set
            {
                ReportPropertyChanging("HTMLCode9");
                _HTMLCode9 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode9");
            }
        }
        private string _HTMLCode9;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode10
        {
            get
            {
                return _HTMLCode10;
            }
            // Order in the joined text follows the number, not the alphabetical order of the
            // names: HTMLCode10 comes after HTMLCode9, not after HTMLCode1.
            set
            {
                ReportPropertyChanging("HTMLCode10");
                _HTMLCode10 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode10");
            }
        }
        private string _HTMLCode10;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode11
        {
            get
            {
                return _HTMLCode11;
            }
            set
            {
                ReportPropertyChanging("HTMLCode11");
                _HTMLCode11 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode11");
            }
        }
        private string _HTMLCode11;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode12
        {
            get
            {
                return _HTMLCode12;
            }
            set
            {
                ReportPropertyChanging("HTMLCode12");
                _HTMLCode12 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode12");
            }
        }
        private string _HTMLCode12;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode13
        {
            get
            {
                return _HTMLCode13;
            }
            set
            {
                ReportPropertyChanging("HTMLCode13");
                _HTMLCode13 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode13");
            }
        }
        private string _HTMLCode13;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode14
        {
            get
            {
                return _HTMLCode14;
            }
            set
            {
                ReportPropertyChanging("HTMLCode14");
                _HTMLCode14 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode14");
            }
        }
        private string _HTMLCode14;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode15
        {
            get
            {
                return _HTMLCode15;
            }
            // Each piece is a separate member reported on its own, so rewriting the whole text
            // through all twenty setters raises twenty pairs of notifications.
            set
            {
                ReportPropertyChanging("HTMLCode15");
                _HTMLCode15 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode15");
            }
        }
        private string _HTMLCode15;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode16
        {
            get
            {
                return _HTMLCode16;
            }
            set
            {
                ReportPropertyChanging("HTMLCode16");
                _HTMLCode16 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode16");
            }
        }
        private string _HTMLCode16;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode17
        {
            get
            {
                return _HTMLCode17;
            }
            set
            {
                ReportPropertyChanging("HTMLCode17");
                _HTMLCode17 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode17");
            }
        }
        private string _HTMLCode17;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode18
        {
            get
            {
                return _HTMLCode18;
            }
            set
            {
                ReportPropertyChanging("HTMLCode18");
                _HTMLCode18 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode18");
            }
        }
        private string _HTMLCode18;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode19
        {
            get
            {
                return _HTMLCode19;
            }
            set
            {
                ReportPropertyChanging("HTMLCode19");
                _HTMLCode19 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode19");
            }
        }
        private string _HTMLCode19;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HTMLCode20
        {
            get
            {
                return _HTMLCode20;
            }
            // The final piece: text here ends the combined value, and nothing beyond this
            // twentieth piece is included in HTMLCode.
            set
            {
                ReportPropertyChanging("HTMLCode20");
                _HTMLCode20 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HTMLCode20");
            }
        }
        private string _HTMLCode20;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ColoreSfondo
        {
            get
            {
                return _ColoreSfondo;
            }
            // Held as a nullable int; the class performs no color conversion.
            set
            {
                ReportPropertyChanging("ColoreSfondo");
                _ColoreSfondo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ColoreSfondo");
            }
        }
        private Nullable<int> _ColoreSfondo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ColoreTesto
        {
            get
            {
                return _ColoreTesto;
            }
            // Independent of ColoreSfondo; the class checks no combination of the two.
            set
            {
                ReportPropertyChanging("ColoreTesto");
                _ColoreTesto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ColoreTesto");
            }
        }
        private Nullable<int> _ColoreTesto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Stagione_Anno
        {
            get
            {
                return _Stagione_Anno;
            }
            // A string, not a number, so values compare as text: in ordinal order "10" sorts
            // before "9".
            set
            {
                ReportPropertyChanging("Stagione_Anno");
                _Stagione_Anno = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Stagione_Anno");
            }
        }
        private string _Stagione_Anno;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Stagione_Periodicita
        {
            get
            {
                return _Stagione_Periodicita;
            }
            set
            {
                ReportPropertyChanging("Stagione_Periodicita");
                _Stagione_Periodicita = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Stagione_Periodicita");
            }
        }
        private string _Stagione_Periodicita;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Web_SempreDisponibile
        {
            get
            {
                return _Web_SempreDisponibile;
            }
            // Stored independently of Giacenza and Disponibile; no availability logic runs here.
            set
            {
                ReportPropertyChanging("Web_SempreDisponibile");
                _Web_SempreDisponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Web_SempreDisponibile");
            }
        }
        private Nullable<bool> _Web_SempreDisponibile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idArticoloRAEE
        {
            get
            {
                return _idArticoloRAEE;
            }
            // An int?, unlike the long? used by idArticoloVuoto and IdAlternativo, so it can be
            // assigned to or from another int? without a cast.
            set
            {
                ReportPropertyChanging("idArticoloRAEE");
                _idArticoloRAEE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticoloRAEE");
            }
        }
        private Nullable<int> _idArticoloRAEE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> CodiceBilancia
        {
            get
            {
                return _CodiceBilancia;
            }
            // A bool? while CodicePluBilancia just below is a string; the two are set separately.
            set
            {
                ReportPropertyChanging("CodiceBilancia");
                _CodiceBilancia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiceBilancia");
            }
        }
        private Nullable<bool> _CodiceBilancia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodicePluBilancia
        {
            get
            {
                return _CodicePluBilancia;
            }
            // Stored as text, so leading zeros such as 00123 survive, which parsing into a number
            // would lose.
            set
            {
                ReportPropertyChanging("CodicePluBilancia");
                _CodicePluBilancia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodicePluBilancia");
            }
        }
        private string _CodicePluBilancia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> AliquotaIva
        {
            get
            {
                return _AliquotaIva;
            }
            // Nullable double with no range check; negative values and values above 100 are
            // accepted alike.
            set
            {
                ReportPropertyChanging("AliquotaIva");
                _AliquotaIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AliquotaIva");
            }
        }
        private Nullable<double> _AliquotaIva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> NumeroEtichette
        {
            get
            {
                return _NumeroEtichette;
            }
            // Nullable int; zero and negative counts are stored as given.
            set
            {
                ReportPropertyChanging("NumeroEtichette");
                _NumeroEtichette = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumeroEtichette");
            }
        }
        private Nullable<int> _NumeroEtichette;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FormatoEtichetta
        {
            get
            {
                return _FormatoEtichetta;
            }
            set
            {
                ReportPropertyChanging("FormatoEtichetta");
                _FormatoEtichetta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FormatoEtichetta");
            }
        }
        private string _FormatoEtichetta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NomeEtichetta
        {
            get
            {
                return _NomeEtichetta;
            }
            set
            {
                ReportPropertyChanging("NomeEtichetta");
                _NomeEtichetta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeEtichetta");
            }
        }
        private string _NomeEtichetta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> StampaAutomaticaEtichetta
        {
            get
            {
                return _StampaAutomaticaEtichetta;
            }
            // Three-state flag stored as given; the class prints nothing itself.
            set
            {
                ReportPropertyChanging("StampaAutomaticaEtichetta");
                _StampaAutomaticaEtichetta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StampaAutomaticaEtichetta");
            }
        }
        private Nullable<bool> _StampaAutomaticaEtichetta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TipoPrezzoVendita
        {
            get
            {
                return _TipoPrezzoVendita;
            }
            // Held as free text rather than an enum, so an unrecognized value is stored without
            // error.
            set
            {
                ReportPropertyChanging("TipoPrezzoVendita");
                _TipoPrezzoVendita = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TipoPrezzoVendita");
            }
        }
        private string _TipoPrezzoVendita;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idMaterialeProduzione
        {
            get
            {
                return _idMaterialeProduzione;
            }
            // Nullable int with no navigation property in this class.
            set
            {
                ReportPropertyChanging("idMaterialeProduzione");
                _idMaterialeProduzione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMaterialeProduzione");
            }
        }
        private Nullable<int> _idMaterialeProduzione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idManifattura
        {
            get
            {
                return _idManifattura;
            }
            set
            {
                ReportPropertyChanging("idManifattura");
                _idManifattura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idManifattura");
            }
        }
        private Nullable<int> _idManifattura;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> PesoMaterialeProduzione
        {
            get
            {
                return _PesoMaterialeProduzione;
            }
            // The cost members after it are stored values; the class multiplies none of them by
            // this weight.
            set
            {
                ReportPropertyChanging("PesoMaterialeProduzione");
                _PesoMaterialeProduzione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PesoMaterialeProduzione");
            }
        }
        private Nullable<double> _PesoMaterialeProduzione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CostoMaterialeProduzioneAPeso
        {
            get
            {
                return _CostoMaterialeProduzioneAPeso;
            }
            // Assigning a new value here does not copy the old one into
            // CostoMaterialeProduzioneAPesoPrecedente; a caller that keeps history must copy it
            // first, before overwriting.
            set
            {
                ReportPropertyChanging("CostoMaterialeProduzioneAPeso");
                _CostoMaterialeProduzioneAPeso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoMaterialeProduzioneAPeso");
            }
        }
        private Nullable<double> _CostoMaterialeProduzioneAPeso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CostoConfezionamento
        {
            get
            {
                return _CostoConfezionamento;
            }
            set
            {
                ReportPropertyChanging("CostoConfezionamento");
                _CostoConfezionamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoConfezionamento");
            }
        }
        private Nullable<double> _CostoConfezionamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CostoManifatturaAPeso
        {
            get
            {
                return _CostoManifatturaAPeso;
            }
            // Stored separately from CostoUnitarioManifattura; the class derives neither from the
            // other.
            set
            {
                ReportPropertyChanging("CostoManifatturaAPeso");
                _CostoManifatturaAPeso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoManifatturaAPeso");
            }
        }
        private Nullable<double> _CostoManifatturaAPeso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CostoUnitarioManifattura
        {
            get
            {
                return _CostoUnitarioManifattura;
            }
            set
            {
                ReportPropertyChanging("CostoUnitarioManifattura");
                _CostoUnitarioManifattura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoUnitarioManifattura");
            }
        }
        private Nullable<double> _CostoUnitarioManifattura;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> BloccaConGiacenzaAZero
        {
            get
            {
                return _BloccaConGiacenzaAZero;
            }
            // A stored flag only; nothing in this class blocks any operation when Giacenza reaches
            // 0.
            set
            {
                ReportPropertyChanging("BloccaConGiacenzaAZero");
                _BloccaConGiacenzaAZero = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BloccaConGiacenzaAZero");
            }
        }
        private Nullable<bool> _BloccaConGiacenzaAZero;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> RicaricoGestioneMetallo
        {
            get
            {
                return _RicaricoGestioneMetallo;
            }
            // Nullable double applied nowhere in this class.
            set
            {
                ReportPropertyChanging("RicaricoGestioneMetallo");
                _RicaricoGestioneMetallo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RicaricoGestioneMetallo");
            }
        }
        private Nullable<double> _RicaricoGestioneMetallo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CostoMaterialeProduzioneAPesoPrecedente
        {
            get
            {
                return _CostoMaterialeProduzioneAPesoPrecedente;
            }
            // Changes only when assigned directly, so order matters for a caller keeping the
            // previous cost: read 12.5 from CostoMaterialeProduzioneAPeso, store it here, then set
            // the current member to 13.0.
            set
            {
                ReportPropertyChanging("CostoMaterialeProduzioneAPesoPrecedente");
                _CostoMaterialeProduzioneAPesoPrecedente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoMaterialeProduzioneAPesoPrecedente");
            }
        }
        private Nullable<double> _CostoMaterialeProduzioneAPesoPrecedente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ImponibileAcquistoNettoScontiAPesoPrecedente
        {
            get
            {
                return _ImponibileAcquistoNettoScontiAPesoPrecedente;
            }
            // Likewise set only by direct assignment; no other member in this class feeds it
            // automatically.
            set
            {
                ReportPropertyChanging("ImponibileAcquistoNettoScontiAPesoPrecedente");
                _ImponibileAcquistoNettoScontiAPesoPrecedente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImponibileAcquistoNettoScontiAPesoPrecedente");
            }
        }
        private Nullable<double> _ImponibileAcquistoNettoScontiAPesoPrecedente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EscludiDaFidelity
        {
            get
            {
                return _EscludiDaFidelity;
            }
            // Stored independently of the SES_ fidelity members below; no consistency between them
            // is enforced.
            set
            {
                ReportPropertyChanging("EscludiDaFidelity");
                _EscludiDaFidelity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EscludiDaFidelity");
            }
        }
        private Nullable<bool> _EscludiDaFidelity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> RicaricoMinimo
        {
            get
            {
                return _RicaricoMinimo;
            }
            // Not applied to PrezzoVenditaPredefinito or any other price here; it is only stored.
            set
            {
                ReportPropertyChanging("RicaricoMinimo");
                _RicaricoMinimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RicaricoMinimo");
            }
        }
        private Nullable<double> _RicaricoMinimo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SES_StatoEtichetta
        {
            get
            {
                return _SES_StatoEtichetta;
            }
            // Begins the SES_ group; every member in it follows the same setter pattern and none
            // is derived from another.
            set
            {
                ReportPropertyChanging("SES_StatoEtichetta");
                _SES_StatoEtichetta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_StatoEtichetta");
            }
        }
        private string _SES_StatoEtichetta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SES_AttivaFlagPromo
        {
            get
            {
                return _SES_AttivaFlagPromo;
            }
            // An int? while SES_AttivaFlagFidelity below is a bool?; code treating them alike must
            // convert, since an int? cannot be used as an if condition or compared with true.
            set
            {
                ReportPropertyChanging("SES_AttivaFlagPromo");
                _SES_AttivaFlagPromo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_AttivaFlagPromo");
            }
        }
        private Nullable<int> _SES_AttivaFlagPromo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SES_AttivaFlagFidelity
        {
            get
            {
                return _SES_AttivaFlagFidelity;
            }
            set
            {
                ReportPropertyChanging("SES_AttivaFlagFidelity");
                _SES_AttivaFlagFidelity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_AttivaFlagFidelity");
            }
        }
        private Nullable<bool> _SES_AttivaFlagFidelity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SES_isPrezzoFidelity
        {
            get
            {
                return _SES_isPrezzoFidelity;
            }
            // The is prefix notwithstanding, this is an int?, so a test such as == true does not
            // compile against it.
            set
            {
                ReportPropertyChanging("SES_isPrezzoFidelity");
                _SES_isPrezzoFidelity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_isPrezzoFidelity");
            }
        }
        private Nullable<int> _SES_isPrezzoFidelity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SES_NumeroPuntiFidelity
        {
            get
            {
                return _SES_NumeroPuntiFidelity;
            }
            // Held as a string; arithmetic needs parsing first, and int.Parse throws
            // FormatException on non-numeric text while int.TryParse returns false.
            set
            {
                ReportPropertyChanging("SES_NumeroPuntiFidelity");
                _SES_NumeroPuntiFidelity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_NumeroPuntiFidelity");
            }
        }
        private string _SES_NumeroPuntiFidelity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> SES_PrezzoBase
        {
            get
            {
                return _SES_PrezzoBase;
            }
            // Nullable double independent of PrezzoVenditaPredefinito; neither updates the other.
            set
            {
                ReportPropertyChanging("SES_PrezzoBase");
                _SES_PrezzoBase = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_PrezzoBase");
            }
        }
        private Nullable<double> _SES_PrezzoBase;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SES_FlagTipoOfferta
        {
            get
            {
                return _SES_FlagTipoOfferta;
            }
            set
            {
                ReportPropertyChanging("SES_FlagTipoOfferta");
                _SES_FlagTipoOfferta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_FlagTipoOfferta");
            }
        }
        private string _SES_FlagTipoOfferta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SES_FlagSegnalazioneDifferenziata
        {
            get
            {
                return _SES_FlagSegnalazioneDifferenziata;
            }
            // Separate from SES_SegnalazioneDifferenziata further down, though the names overlap;
            // setting one leaves the other untouched.
            set
            {
                ReportPropertyChanging("SES_FlagSegnalazioneDifferenziata");
                _SES_FlagSegnalazioneDifferenziata = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_FlagSegnalazioneDifferenziata");
            }
        }
        private string _SES_FlagSegnalazioneDifferenziata;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> SES_DataFinePromo
        {
            get
            {
                return _SES_DataFinePromo;
            }
            // No comparison with the current date happens here, so a past end date stays stored
            // until someone changes it.
            set
            {
                ReportPropertyChanging("SES_DataFinePromo");
                _SES_DataFinePromo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_DataFinePromo");
            }
        }
        private Nullable<System.DateTime> _SES_DataFinePromo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SES_StringaXperY
        {
            get
            {
                return _SES_StringaXperY;
            }
            // Free text; the class parses nothing out of it.
            set
            {
                ReportPropertyChanging("SES_StringaXperY");
                _SES_StringaXperY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_StringaXperY");
            }
        }
        private string _SES_StringaXperY;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> SES_PrezzoUnita
        {
            get
            {
                return _SES_PrezzoUnita;
            }
            set
            {
                ReportPropertyChanging("SES_PrezzoUnita");
                _SES_PrezzoUnita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_PrezzoUnita");
            }
        }
        private Nullable<double> _SES_PrezzoUnita;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SES_TipologiaOfferta
        {
            get
            {
                return _SES_TipologiaOfferta;
            }
            // Stored apart from SES_FlagTipoOfferta; the class does not keep the two in step.
            set
            {
                ReportPropertyChanging("SES_TipologiaOfferta");
                _SES_TipologiaOfferta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_TipologiaOfferta");
            }
        }
        private string _SES_TipologiaOfferta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SES_AttivaSES
        {
            get
            {
                return _SES_AttivaSES;
            }
            // None of the other SES_ setters read this flag, so they store values whether it is
            // true, false or null.
            set
            {
                ReportPropertyChanging("SES_AttivaSES");
                _SES_AttivaSES = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SES_AttivaSES");
            }
        }
        private Nullable<bool> _SES_AttivaSES;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SES_SegnalazioneDifferenziata
        {
            get
            {
                return _SES_SegnalazioneDifferenziata;
            }
            set
            {
                ReportPropertyChanging("SES_SegnalazioneDifferenziata");
                _SES_SegnalazioneDifferenziata = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SES_SegnalazioneDifferenziata");
            }
        }
        private string _SES_SegnalazioneDifferenziata;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DescriptionID
        {
            get
            {
                return _DescriptionID;
            }
            // The ID members from here on are plain nullable ints; no navigation property resolves
            // them, so reading what they refer to needs a separate query.
            set
            {
                ReportPropertyChanging("DescriptionID");
                _DescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DescriptionID");
            }
        }
        private Nullable<int> _DescriptionID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ShortDescriptionID
        {
            get
            {
                return _ShortDescriptionID;
            }
            set
            {
                ReportPropertyChanging("ShortDescriptionID");
                _ShortDescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShortDescriptionID");
            }
        }
        private Nullable<int> _ShortDescriptionID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> WebDescriptionID
        {
            get
            {
                return _WebDescriptionID;
            }
            // Not checked against DescriptionID; each id is set on its own.
            set
            {
                ReportPropertyChanging("WebDescriptionID");
                _WebDescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebDescriptionID");
            }
        }
        private Nullable<int> _WebDescriptionID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> WebLongDescriptionID
        {
            get
            {
                return _WebLongDescriptionID;
            }
            set
            {
                ReportPropertyChanging("WebLongDescriptionID");
                _WebLongDescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebLongDescriptionID");
            }
        }
        private Nullable<int> _WebLongDescriptionID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> WebMetaTagsKeywordsID
        {
            get
            {
                return _WebMetaTagsKeywordsID;
            }
            set
            {
                ReportPropertyChanging("WebMetaTagsKeywordsID");
                _WebMetaTagsKeywordsID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebMetaTagsKeywordsID");
            }
        }
        private Nullable<int> _WebMetaTagsKeywordsID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> WebMetaTagsDescriptionID
        {
            get
            {
                return _WebMetaTagsDescriptionID;
            }
            set
            {
                ReportPropertyChanging("WebMetaTagsDescriptionID");
                _WebMetaTagsDescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebMetaTagsDescriptionID");
            }
        }
        private Nullable<int> _WebMetaTagsDescriptionID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string WebSourceUri
        {
            get
            {
                return _WebSourceUri;
            }
            // Held as a string, not System.Uri; no format check runs, so relative or malformed
            // text is stored as given.
            set
            {
                ReportPropertyChanging("WebSourceUri");
                _WebSourceUri = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebSourceUri");
            }
        }
        private string _WebSourceUri;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string WebPubblicationUri
        {
            get
            {
                return _WebPubblicationUri;
            }
            // The notification strings repeat this member's name exactly; renaming the property
            // means changing them in step, or the tracker cannot match the member.
            set
            {
                ReportPropertyChanging("WebPubblicationUri");
                _WebPubblicationUri = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebPubblicationUri");
            }
        }
        private string _WebPubblicationUri;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "tabArticolitabBarcode", "tabBarcode")]
        public EntityCollection<tabBarcode> tabBarcodes
        {
            // Returns the EntityCollection held by the RelationshipManager, creating it on first
            // access; unless lazy loading is on, it contains only tabBarcode objects already
            // loaded or added, so an empty collection does not prove that no related rows exist.
            get
            {
                // The association name carries the Due.Data namespace prefix and the second string
                // names the target role; both must match the model exactly, and a typo fails at
                // run time rather than at compile time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabBarcode>("Due.Data.tabArticolitabBarcode", "tabBarcode");
            }
            // The setter lets DataContract deserialization supply a collection; assigning null is
            // ignored and does not clear the relationship.
            set
            {
                // Only a non-null collection reaches InitializeRelatedCollection, which binds that
                // instance to this entity for the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabBarcode>("Due.Data.tabArticolitabBarcode", "tabBarcode", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_tabCategorie", "tabCategorie")]
        public tabCategorie tabCategorie
        {
            // Returns Value of the EntityReference, which is null both when no category is related
            // and when the related object has not been loaded; tabCategorieReference.IsLoaded
            // tells the two cases apart.
            get
            {
                // Uses the same association and role strings as tabCategorieReference below, so
                // both members read and write the same relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabCategorie>("Due.Data.FK_tabArticoli_tabCategorie", "tabCategorie").Value;
            }
            // Assigning null here removes the relationship, unlike the Reference setter, which
            // ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabCategorie>("Due.Data.FK_tabArticoli_tabCategorie", "tabCategorie").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabCategorie> tabCategorieReference
        {
            // Exposes the EntityReference itself so callers can call Load, test IsLoaded or read
            // its EntityKey without materializing the related object.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabCategorie>("Due.Data.FK_tabArticoli_tabCategorie", "tabCategorie");
            }
            // Used when deserializing to restore the reference object; a null value leaves the
            // current reference as it was.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabCategorie>("Due.Data.FK_tabArticoli_tabCategorie", "tabCategorie", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_TabFamiglie", "TabFamiglie")]
        public TabFamiglie TabFamiglie
        {
            // Same reference pattern as tabCategorie: null can mean no related row or a related
            // row not yet loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabFamiglie>("Due.Data.FK_tabArticoli_TabFamiglie", "TabFamiglie").Value;
            }
            // Setting null removes the relationship; setting an object replaces whichever one was
            // related before, since this side holds at most one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabFamiglie>("Due.Data.FK_tabArticoli_TabFamiglie", "TabFamiglie").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TabFamiglie> TabFamiglieReference
        {
            // Returns the EntityReference, so TabFamiglieReference.Load() can fetch the related
            // object on demand while the entity is attached to a context.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabFamiglie>("Due.Data.FK_tabArticoli_TabFamiglie", "TabFamiglie");
            }
            // Ignores null, so it cannot be used to clear the relationship; the TabFamiglie setter
            // above does that.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TabFamiglie>("Due.Data.FK_tabArticoli_TabFamiglie", "TabFamiglie", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_tabSottoCategorie", "tabSottoCategorie")]
        public tabSottoCategorie tabSottoCategorie
        {
            // Returns the related tabSottoCategorie or null; IdSottoCategoria above is a separate
            // member and is not read here.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabArticoli_tabSottoCategorie", "tabSottoCategorie").Value;
            }
            // Works through Value, so null clears and any object replaces the single related row
            // for this association.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabArticoli_tabSottoCategorie", "tabSottoCategorie").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabSottoCategorie> tabSottoCategorieReference
        {
            // Shares its association string with the tabSottoCategorie property above; both must
            // change together if the association is renamed in the model.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabArticoli_tabSottoCategorie", "tabSottoCategorie");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabSottoCategorie>("Due.Data.FK_tabArticoli_tabSottoCategorie", "tabSottoCategorie", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_TabSottoFamiglie", "TabSottoFamiglie")]
        public TabSottoFamiglie TabSottoFamiglie
        {
            // Resolves through the FK_tabArticoli_TabSottoFamiglie association; the result is null
            // when nothing is related or loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabSottoFamiglie>("Due.Data.FK_tabArticoli_TabSottoFamiglie", "TabSottoFamiglie").Value;
            }
            // Assigning through Value updates the relationship only; the idSottoFamiglia field
            // above is not written by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabSottoFamiglie>("Due.Data.FK_tabArticoli_TabSottoFamiglie", "TabSottoFamiglie").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TabSottoFamiglie> TabSottoFamiglieReference
        {
            // Gives access to Load and IsLoaded for the TabSottoFamiglie side without reading
            // Value.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabSottoFamiglie>("Due.Data.FK_tabArticoli_TabSottoFamiglie", "TabSottoFamiglie");
            }
            // Like the other Reference setters, it ignores null and otherwise hands the reference
            // to InitializeRelatedReference.
            set
            {
                // InitializeRelatedReference binds the supplied reference to this entity, which is
                // the step deserialization relies on to restore the link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TabSottoFamiglie>("Due.Data.FK_tabArticoli_TabSottoFamiglie", "TabSottoFamiglie", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Carries neither EdmScalarProperty nor DataMember, so the model does not map it: LINQ to
        /// Entities queries that filter or sort on it throw NotSupportedException, and DataContract
        /// serialization leaves it out.
        /// </summary>
        public string HTMLCode
        {
            // Recomputed on every read, so it reflects the current pieces; no change notification
            // is raised for it.
            get
            {
                // The + operator treats null strings as empty, so missing pieces are skipped and
                // the result is never null: HTMLCode1 = "<b>", HTMLCode2 = null, HTMLCode3 =
                // "x</b>" and the rest null give "<b>x</b>", and all twenty null give an empty
                // string.
                return HTMLCode1 + HTMLCode2 + HTMLCode3 + HTMLCode4 + HTMLCode5 + HTMLCode6 + HTMLCode7 + HTMLCode8 + HTMLCode9 + HTMLCode10 + HTMLCode11 + HTMLCode12 + HTMLCode13 + HTMLCode14 + HTMLCode15 + HTMLCode16 + HTMLCode17 + HTMLCode18 + HTMLCode19 + HTMLCode20;
            }
        }

    }
    
    #endregion
    
}
