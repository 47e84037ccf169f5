/*
 * Defines one Entity Framework entity type, vvRicercaArticoli, which an ObjectContext can
 * materialize, track and serialize. A static factory fills the eight non-nullable members, and
 * every other member is a scalar property over one private field. Each setter writes through the
 * EntityObject base in a fixed order: ReportPropertyChanging with the property's own name, the
 * store of the value returned by StructuralObject.SetValidValue, then ReportPropertyChanged.
 * Change tracking and PropertyChanged listeners therefore see every write. The eight members
 * flagged EntityKeyProperty form the entity key together, and only their setters skip reporting
 * when the value is unchanged.
 */
namespace Due.Data {
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// EdmEntityTypeAttribute ties this CLR class to the conceptual type vvRicercaArticoli in
    /// namespace Due.Data, so metadata is matched by those two strings. DataContract with
    /// IsReference=true makes DataContractSerializer write reference ids, so an instance reached
    /// twice in one graph is written once and restored as a single object. Serializable lets binary
    /// serialization copy the private fields directly; that path bypasses the setters, so no change
    /// notifications are raised while fields are restored that way.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="vvRicercaArticoli")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vvRicercaArticoli : EntityObject {
        /// <summary>
        /// Builds a detached instance with every key member assigned and every other member left
        /// null. Each assignment goes through the public setter, so the key guards apply. For
        /// CreatevvRicercaArticoli(42, false, true, true, true, true, false, true), idArticolo goes
        /// from 0 to 42 and five flags go from false to true with notifications. QuantitaManuale
        /// and Movimentato already hold false, so their setters report nothing. The seven bool
        /// parameters are positional and share a type, so swapping two still compiles; named
        /// arguments at call sites prevent that mix-up.
        /// </summary>
        public static vvRicercaArticoli CreatevvRicercaArticoli(int idArticolo, bool quantitaManuale, bool aggiornaGiacenze, bool attivo, bool acquisto, bool vendita, bool movimentato, bool visibile) {
            vvRicercaArticoli vvRicercaArticoli = new vvRicercaArticoli();
            vvRicercaArticoli.idArticolo = idArticolo;
            vvRicercaArticoli.QuantitaManuale = quantitaManuale;
            vvRicercaArticoli.AggiornaGiacenze = aggiornaGiacenze;
            vvRicercaArticoli.Attivo = attivo;
            vvRicercaArticoli.Acquisto = acquisto;
            vvRicercaArticoli.Vendita = vendita;
            vvRicercaArticoli.Movimentato = movimentato;
            vvRicercaArticoli.Visibile = visibile;
            // The object is returned detached, so the notifications raised above reached no change
            // tracker, and a fresh instance has no PropertyChanged subscribers yet. The parameter
            // order follows the declaration order of the key members, ending with Visibile.
            return vvRicercaArticoli;
        }
        private int _idArticolo;
        /// <summary>
        /// idArticolo is one part of a composite key, together with the seven bool members marked
        /// EntityKeyProperty=true below. Two rows with the same idArticolo but different flag
        /// values therefore map to two different entities, and a context keeps both rather than
        /// merging them during identity resolution.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idArticolo {
            get {
                return _idArticolo;
            }
            set {
                // The equality guard means assigning a key member the value it already holds, such
                // as 42 over 42, never reaches ReportPropertyChanging. This matters because Entity
                // Framework treats key members of a tracked entity as fixed and can reject a
                // reported change to one.
                if ((this._idArticolo != value)) {
                    // ReportPropertyChanging runs while the old value is still in the field, so
                    // the tracker and any PropertyChanging handlers observe the value before the
                    // write. The string passed must equal the property name, because the base
                    // class identifies the member by that string.
                    this.ReportPropertyChanging("idArticolo");
                    // For an int, SetValidValue returns its argument, so the stored value is
                    // exactly what the caller passed.
                    this._idArticolo = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged runs after the write, so the tracker records the
                    // member as changed and PropertyChanged handlers reading the getter see the
                    // new value.
                    this.ReportPropertyChanged("idArticolo");
                }
            }
        }
        private Nullable<int> _idTipoArticolo;
        /// <summary>
        /// IsNullable=true agrees with the Nullable&lt;int&gt; type, so null is a legal stored
        /// value; readers need HasValue or ?? before treating idTipoArticolo as an int.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idTipoArticolo {
            get {
                return _idTipoArticolo;
            }
            // Unlike the key setters, non-key setters have no equality check. Writing null over
            // null, or 7 over 7, still raises both notifications, so code that copies every
            // property from one instance to another notifies listeners for every member, changed
            // or not.
            set {
                this.ReportPropertyChanging("idTipoArticolo");
                this._idTipoArticolo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTipoArticolo");
            }
        }
        /// <summary>
        /// idFamiglia and NomeFamiglia further down are separate members. This setter updates only
        /// the id, so nothing in the class keeps the two consistent when one of them is changed in
        /// memory.
        /// </summary>
        private Nullable<int> _idFamiglia;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idFamiglia {
            get {
                return _idFamiglia;
            }
            set {
                this.ReportPropertyChanging("idFamiglia");
                this._idFamiglia = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idFamiglia");
            }
        }
        /// <summary>
        /// DataMember sits on each property rather than on the field, so DataContractSerializer
        /// reads and writes through the getter and setter. Deserializing by that route therefore
        /// runs this setter, including its change notifications.
        /// </summary>
        private Nullable<int> _idSottoFamiglia;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idSottoFamiglia {
            get {
                return _idSottoFamiglia;
            }
            set {
                this.ReportPropertyChanging("idSottoFamiglia");
                this._idSottoFamiglia = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idSottoFamiglia");
            }
        }
        private Nullable<int> _IdCategoria;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdCategoria {
            get {
                return _IdCategoria;
            }
            set {
                this.ReportPropertyChanging("IdCategoria");
                this._IdCategoria = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdCategoria");
            }
        }
        private Nullable<int> _IdSottoCategoria;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdSottoCategoria {
            get {
                return _IdSottoCategoria;
            }
            set {
                this.ReportPropertyChanging("IdSottoCategoria");
                this._IdSottoCategoria = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdSottoCategoria");
            }
        }
        private Nullable<int> _IdUbicazione;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdUbicazione {
            get {
                return _IdUbicazione;
            }
            set {
                this.ReportPropertyChanging("IdUbicazione");
                this._IdUbicazione = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdUbicazione");
            }
        }
        /// <summary>
        /// CodiceFornitore, like every string member here, is declared IsNullable=true. Its setter
        /// accepts null, and no trimming or length check happens before the value is stored.
        /// </summary>
        private string _CodiceFornitore;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceFornitore {
            get {
                return _CodiceFornitore;
            }
            set {
                this.ReportPropertyChanging("CodiceFornitore");
                // For strings, SetValidValue takes an isNullable flag. Passing true lets null be
                // stored; passing false would make a null assignment throw a ConstraintException.
                // This flag and the attribute's IsNullable=true should change together.
                this._CodiceFornitore = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CodiceFornitore");
            }
        }
        private Nullable<int> _IdProduttore;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdProduttore {
            get {
                return _IdProduttore;
            }
            set {
                this.ReportPropertyChanging("IdProduttore");
                this._IdProduttore = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdProduttore");
            }
        }
        /// <summary>
        /// Descrizione holds any text the caller assigns. The setter does not check length or
        /// content, so in-memory values are never rejected here.
        /// </summary>
        private string _Descrizione;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Descrizione {
            get {
                return _Descrizione;
            }
            set {
                this.ReportPropertyChanging("Descrizione");
                this._Descrizione = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Descrizione");
            }
        }
        /// <summary>
        /// UM and UM2 further down are independent strings. No member of this class converts
        /// between them or applies CoeffConversione to either.
        /// </summary>
        private string _UM;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UM {
            get {
                return _UM;
            }
            set {
                this.ReportPropertyChanging("UM");
                this._UM = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UM");
            }
        }
        /// <summary>
        /// AliquotaIVA is an int? while CodiceIva below is a string. The class links neither to the
        /// other, so setting one leaves the other as it was.
        /// </summary>
        private Nullable<int> _AliquotaIVA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> AliquotaIVA {
            get {
                return _AliquotaIVA;
            }
            set {
                this.ReportPropertyChanging("AliquotaIVA");
                this._AliquotaIVA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AliquotaIVA");
            }
        }
        /// <summary>
        /// Immagine and the Immagine2 to Immagine5 members are five unrelated strings. Nothing
        /// orders them, validates them or requires them to be filled in sequence, so Immagine3 may
        /// hold a value while Immagine2 is null.
        /// </summary>
        private string _Immagine;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Immagine {
            get {
                return _Immagine;
            }
            set {
                this.ReportPropertyChanging("Immagine");
                this._Immagine = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Immagine");
            }
        }
        private string _SchedaTecnica;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SchedaTecnica {
            get {
                return _SchedaTecnica;
            }
            set {
                this.ReportPropertyChanging("SchedaTecnica");
                this._SchedaTecnica = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SchedaTecnica");
            }
        }
        /// <summary>
        /// Quantita is a double?, so C# lifted operators propagate null. With Quantita null,
        /// Quantita + 1 is null, and a comparison such as Quantita &lt; ScortaMinima is false
        /// whatever ScortaMinima holds. With Quantita 3 and ScortaMinima 5, the same comparison is
        /// true.
        /// </summary>
        private Nullable<double> _Quantita;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Quantita {
            get {
                return _Quantita;
            }
            set {
                this.ReportPropertyChanging("Quantita");
                this._Quantita = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Quantita");
            }
        }
        private bool _QuantitaManuale;
        /// <summary>
        /// QuantitaManuale is declared like a plain flag but carries EntityKeyProperty=true, so on
        /// a tracked instance it cannot be toggled freely. The guard below only lets code assign
        /// the current value again without reporting a change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public bool QuantitaManuale {
            get {
                return _QuantitaManuale;
            }
            set {
                if ((this._QuantitaManuale != value)) {
                    this.ReportPropertyChanging("QuantitaManuale");
                    this._QuantitaManuale = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("QuantitaManuale");
                }
            }
        }
        /// <summary>
        /// DataCreaz and OraCreaz are both DateTime? and are set independently. Neither setter
        /// strips the date or time part, so each keeps whatever full DateTime the caller or the
        /// store supplies.
        /// </summary>
        private Nullable<System.DateTime> _DataCreaz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DataCreaz {
            get {
                return _DataCreaz;
            }
            set {
                this.ReportPropertyChanging("DataCreaz");
                this._DataCreaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz");
            }
        }
        private Nullable<System.DateTime> _OraCreaz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> OraCreaz {
            get {
                return _OraCreaz;
            }
            set {
                this.ReportPropertyChanging("OraCreaz");
                this._OraCreaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraCreaz");
            }
        }
        /// <summary>
        /// Assigning DataAgg does not touch OraAgg. Each member of the pair must be written on its
        /// own, and nothing checks that they agree.
        /// </summary>
        private Nullable<System.DateTime> _DataAgg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DataAgg {
            get {
                return _DataAgg;
            }
            set {
                this.ReportPropertyChanging("DataAgg");
                this._DataAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private Nullable<System.DateTime> _OraAgg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> OraAgg {
            get {
                return _OraAgg;
            }
            set {
                this.ReportPropertyChanging("OraAgg");
                this._OraAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraAgg");
            }
        }
        /// <summary>
        /// No setter compares ScortaMinima with ScortaMassima or ScortaRange. A minimum above the
        /// maximum, or a negative value, is stored exactly as given.
        /// </summary>
        private Nullable<double> _ScortaMinima;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ScortaMinima {
            get {
                return _ScortaMinima;
            }
            set {
                this.ReportPropertyChanging("ScortaMinima");
                this._ScortaMinima = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ScortaMinima");
            }
        }
        private Nullable<double> _ScortaRange;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ScortaRange {
            get {
                return _ScortaRange;
            }
            set {
                this.ReportPropertyChanging("ScortaRange");
                this._ScortaRange = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ScortaRange");
            }
        }
        /// <summary>
        /// Locked is a string, not a bool, so code tests it for null or for specific text rather
        /// than for true or false.
        /// </summary>
        private string _Locked;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Locked {
            get {
                return _Locked;
            }
            set {
                this.ReportPropertyChanging("Locked");
                this._Locked = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Locked");
            }
        }
        private bool _AggiornaGiacenze;
        /// <summary>
        /// Another key flag. A change to it on a tracked instance is treated like a change to
        /// idArticolo, so the same caution applies to toggling it as to changing the id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public bool AggiornaGiacenze {
            get {
                return _AggiornaGiacenze;
            }
            set {
                if ((this._AggiornaGiacenze != value)) {
                    this.ReportPropertyChanging("AggiornaGiacenze");
                    this._AggiornaGiacenze = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AggiornaGiacenze");
                }
            }
        }
        private bool _Attivo;
        /// <summary>
        /// Because Attivo is part of the key, a tracked instance is not refreshed in place when a
        /// later query returns the row with this flag changed. The new values form a different key
        /// and are materialized as a separate object, while the old one stays in the context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Attivo {
            get {
                return _Attivo;
            }
            set {
                if ((this._Attivo != value)) {
                    this.ReportPropertyChanging("Attivo");
                    this._Attivo = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Attivo");
                }
            }
        }
        private bool _Acquisto;
        /// <summary>
        /// This is a non-nullable key bool, so a null from the store cannot be held here, unlike
        /// the bool? members further down that accept null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Acquisto {
            get {
                return _Acquisto;
            }
            set {
                if ((this._Acquisto != value)) {
                    this.ReportPropertyChanging("Acquisto");
                    this._Acquisto = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Acquisto");
                }
            }
        }
        private bool _Vendita;
        /// <summary>
        /// Reading Vendita never needs a null check, whereas the bool? members do. Code that copies
        /// a bool? member such as isOfferta into a key flag must decide what null becomes;
        /// GetValueOrDefault(), for example, yields false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Vendita {
            get {
                return _Vendita;
            }
            set {
                if ((this._Vendita != value)) {
                    this.ReportPropertyChanging("Vendita");
                    this._Vendita = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Vendita");
                }
            }
        }
        private bool _Movimentato;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Movimentato {
            get {
                return _Movimentato;
            }
            set {
                if ((this._Movimentato != value)) {
                    this.ReportPropertyChanging("Movimentato");
                    this._Movimentato = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Movimentato");
                }
            }
        }
        private string _CodiceArticolo;
        /// <summary>
        /// CodiceArticolo is declared between two key members but is not part of the key. It is
        /// nullable and its setter has no guard, so it may change freely on a tracked instance.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceArticolo {
            get {
                return _CodiceArticolo;
            }
            set {
                this.ReportPropertyChanging("CodiceArticolo");
                this._CodiceArticolo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CodiceArticolo");
            }
        }
        private bool _Visibile;
        /// <summary>
        /// Visibile is the eighth and last key member; its guarded setter follows the same pattern
        /// as the other seven.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Visibile {
            get {
                return _Visibile;
            }
            set {
                if ((this._Visibile != value)) {
                    this.ReportPropertyChanging("Visibile");
                    this._Visibile = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Visibile");
                }
            }
        }
        private string _CodiceArticoloStampa;
        /// <summary>
        /// CodiceArticoloStampa is held separately from CodiceArticolo. Setting either one never
        /// copies a value into the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceArticoloStampa {
            get {
                return _CodiceArticoloStampa;
            }
            set {
                this.ReportPropertyChanging("CodiceArticoloStampa");
                this._CodiceArticoloStampa = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CodiceArticoloStampa");
            }
        }
        private string _Variante;
        /// <summary>
        /// Variante is a string and VariantiAttive further down is an int?. They are stored and
        /// reported independently, and neither constrains the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Variante {
            get {
                return _Variante;
            }
            set {
                this.ReportPropertyChanging("Variante");
                this._Variante = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Variante");
            }
        }
        private string _CodiceIva;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceIva {
            get {
                return _CodiceIva;
            }
            set {
                this.ReportPropertyChanging("CodiceIva");
                this._CodiceIva = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CodiceIva");
            }
        }
        private string _REI_CodCertificato;
        /// <summary>
        /// The REI_ members form a group only by prefix. Each has its own field and setter, and
        /// none is cleared or required when another is set. This group has three members, a code, a
        /// date and a note, while the SSICUR_ and STECNICA_ groups below have only a date and a
        /// note.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string REI_CodCertificato {
            get {
                return _REI_CodCertificato;
            }
            set {
                this.ReportPropertyChanging("REI_CodCertificato");
                this._REI_CodCertificato = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REI_CodCertificato");
            }
        }
        private Nullable<System.DateTime> _REI_DataEmissione;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> REI_DataEmissione {
            get {
                return _REI_DataEmissione;
            }
            set {
                this.ReportPropertyChanging("REI_DataEmissione");
                this._REI_DataEmissione = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("REI_DataEmissione");
            }
        }
        private string _REI_Note;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string REI_Note {
            get {
                return _REI_Note;
            }
            set {
                this.ReportPropertyChanging("REI_Note");
                this._REI_Note = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REI_Note");
            }
        }
        private Nullable<System.DateTime> _SSICUR_DataEmissione;
        /// <summary>
        /// SSICUR_DataEmissione accepts any DateTime or null. No ordering against REI_DataEmissione
        /// or STECNICA_DataEmissione is checked.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> SSICUR_DataEmissione {
            get {
                return _SSICUR_DataEmissione;
            }
            set {
                this.ReportPropertyChanging("SSICUR_DataEmissione");
                this._SSICUR_DataEmissione = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SSICUR_DataEmissione");
            }
        }
        private string _SSICUR_Note;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SSICUR_Note {
            get {
                return _SSICUR_Note;
            }
            set {
                this.ReportPropertyChanging("SSICUR_Note");
                this._SSICUR_Note = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SSICUR_Note");
            }
        }
        private Nullable<System.DateTime> _STECNICA_DataEmissione;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> STECNICA_DataEmissione {
            get {
                return _STECNICA_DataEmissione;
            }
            set {
                this.ReportPropertyChanging("STECNICA_DataEmissione");
                this._STECNICA_DataEmissione = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("STECNICA_DataEmissione");
            }
        }
        private string _STECNICA_Note;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string STECNICA_Note {
            get {
                return _STECNICA_Note;
            }
            set {
                this.ReportPropertyChanging("STECNICA_Note");
                this._STECNICA_Note = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("STECNICA_Note");
            }
        }
        private Nullable<long> _idClienteContoTerzi;
        /// <summary>
        /// This id is a long? while most ids here are int?. An int converts to it implicitly, but
        /// copying it into an int? member needs an explicit cast. Past Int32.MaxValue that cast
        /// wraps in an unchecked context: 3000000000 becomes -1294967296. In a checked context it
        /// throws OverflowException instead.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idClienteContoTerzi {
            get {
                return _idClienteContoTerzi;
            }
            set {
                this.ReportPropertyChanging("idClienteContoTerzi");
                this._idClienteContoTerzi = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idClienteContoTerzi");
            }
        }
        private Nullable<double> _NumConfezioni;
        /// <summary>
        /// NumConfezioni and UmConfezioni below are a double? and a string stored apart. Neither
        /// setter checks the other or rejects zero or negative counts.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> NumConfezioni {
            get {
                return _NumConfezioni;
            }
            set {
                this.ReportPropertyChanging("NumConfezioni");
                this._NumConfezioni = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NumConfezioni");
            }
        }
        private string _UmConfezioni;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UmConfezioni {
            get {
                return _UmConfezioni;
            }
            set {
                this.ReportPropertyChanging("UmConfezioni");
                this._UmConfezioni = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UmConfezioni");
            }
        }
        private string _UM2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UM2 {
            get {
                return _UM2;
            }
            set {
                this.ReportPropertyChanging("UM2");
                this._UM2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UM2");
            }
        }
        private Nullable<double> _CoeffConversione;
        /// <summary>
        /// CoeffConversione is a plain double?, and nothing in this class applies it. In an
        /// expression such as Quantita * CoeffConversione, 10 and 2.5 give 25, and a null on either
        /// side gives null rather than 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CoeffConversione {
            get {
                return _CoeffConversione;
            }
            set {
                this.ReportPropertyChanging("CoeffConversione");
                this._CoeffConversione = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CoeffConversione");
            }
        }
        private Nullable<long> _IdAlternativo;
        /// <summary>
        /// IdAlternativo and idArticoloVuoto are long? while idArticolo is int. Comparing one of
        /// them with idArticolo using == lifts both sides to long?. It is true for 42 and 42, and
        /// false whenever the long? side is null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> IdAlternativo {
            get {
                return _IdAlternativo;
            }
            set {
                this.ReportPropertyChanging("IdAlternativo");
                this._IdAlternativo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdAlternativo");
            }
        }
        private Nullable<double> _LottoRiordino;
        /// <summary>
        /// LottoRiordino is a double?, so fractional values such as 2.5 are held as given. Nothing
        /// here rounds the value or checks it against ScortaMinima.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> LottoRiordino {
            get {
                return _LottoRiordino;
            }
            set {
                this.ReportPropertyChanging("LottoRiordino");
                this._LottoRiordino = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LottoRiordino");
            }
        }
        private string _UtenteUltimoAccesso;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UtenteUltimoAccesso {
            get {
                return _UtenteUltimoAccesso;
            }
            set {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                this._UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private Nullable<bool> _NonStampare;
        /// <summary>
        /// NonStampare is tri-state. Test it with == true, because casting a null bool? to bool
        /// throws InvalidOperationException, and !NonStampare on null yields null rather than true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NonStampare {
            get {
                return _NonStampare;
            }
            set {
                this.ReportPropertyChanging("NonStampare");
                this._NonStampare = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NonStampare");
            }
        }
        private Nullable<double> _imponibileUltimoAcquisto;
        /// <summary>
        /// imponibileUltimoAcquisto and importoUltimoAcquisto below are separate double? members.
        /// The class derives neither from the other nor from AliquotaIVA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> imponibileUltimoAcquisto {
            get {
                return _imponibileUltimoAcquisto;
            }
            set {
                this.ReportPropertyChanging("imponibileUltimoAcquisto");
                this._imponibileUltimoAcquisto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("imponibileUltimoAcquisto");
            }
        }
        private Nullable<System.DateTime> _dataUltimoAcquisto;
        /// <summary>
        /// dataUltimoAcquisto and dataUltimoMovimento are not compared or ordered by their setters,
        /// so either may be later, earlier or null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> dataUltimoAcquisto {
            get {
                return _dataUltimoAcquisto;
            }
            set {
                this.ReportPropertyChanging("dataUltimoAcquisto");
                this._dataUltimoAcquisto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataUltimoAcquisto");
            }
        }
        private Nullable<System.DateTime> _dataUltimoMovimento;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> dataUltimoMovimento {
            get {
                return _dataUltimoMovimento;
            }
            set {
                this.ReportPropertyChanging("dataUltimoMovimento");
                this._dataUltimoMovimento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataUltimoMovimento");
            }
        }
        private Nullable<double> _importoUltimoAcquisto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> importoUltimoAcquisto {
            get {
                return _importoUltimoAcquisto;
            }
            set {
                this.ReportPropertyChanging("importoUltimoAcquisto");
                this._importoUltimoAcquisto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("importoUltimoAcquisto");
            }
        }
        private Nullable<bool> _isVuoto;
        /// <summary>
        /// isVuoto does not govern idArticoloVuoto or idTipoVuoto. Those setters accept ids while
        /// isVuoto is false or null, and isVuoto may be true while both ids are null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isVuoto {
            get {
                return _isVuoto;
            }
            set {
                this.ReportPropertyChanging("isVuoto");
                this._isVuoto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isVuoto");
            }
        }
        private Nullable<long> _idArticoloVuoto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idArticoloVuoto {
            get {
                return _idArticoloVuoto;
            }
            set {
                this.ReportPropertyChanging("idArticoloVuoto");
                this._idArticoloVuoto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idArticoloVuoto");
            }
        }
        private Nullable<long> _idTipoVuoto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idTipoVuoto {
            get {
                return _idTipoVuoto;
            }
            set {
                this.ReportPropertyChanging("idTipoVuoto");
                this._idTipoVuoto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idTipoVuoto");
            }
        }
        private Nullable<double> _ImportoCauzioneCliente;
        /// <summary>
        /// ImportoCauzioneCliente and ImportoCauzioneFornitore are independent double? values. No
        /// sign, range or equality between them is enforced.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ImportoCauzioneCliente {
            get {
                return _ImportoCauzioneCliente;
            }
            set {
                this.ReportPropertyChanging("ImportoCauzioneCliente");
                this._ImportoCauzioneCliente = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImportoCauzioneCliente");
            }
        }
        private Nullable<double> _ImportoCauzioneFornitore;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ImportoCauzioneFornitore {
            get {
                return _ImportoCauzioneFornitore;
            }
            set {
                this.ReportPropertyChanging("ImportoCauzioneFornitore");
                this._ImportoCauzioneFornitore = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImportoCauzioneFornitore");
            }
        }
        private string _NoteVuoto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NoteVuoto {
            get {
                return _NoteVuoto;
            }
            set {
                this.ReportPropertyChanging("NoteVuoto");
                this._NoteVuoto = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NoteVuoto");
            }
        }
        private Nullable<double> _CapacitaContenitore;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CapacitaContenitore {
            get {
                return _CapacitaContenitore;
            }
            set {
                this.ReportPropertyChanging("CapacitaContenitore");
                this._CapacitaContenitore = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CapacitaContenitore");
            }
        }
        private Nullable<int> _TipoUmAcq;
        /// <summary>
        /// TipoUmAcq, TipoUmVen and TipoUmMag are three separate int? members with no shared range
        /// check, so any int, negatives included, is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TipoUmAcq {
            get {
                return _TipoUmAcq;
            }
            set {
                this.ReportPropertyChanging("TipoUmAcq");
                this._TipoUmAcq = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TipoUmAcq");
            }
        }
        private Nullable<int> _TipoUmVen;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TipoUmVen {
            get {
                return _TipoUmVen;
            }
            set {
                this.ReportPropertyChanging("TipoUmVen");
                this._TipoUmVen = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TipoUmVen");
            }
        }
        private Nullable<int> _TipoUmMag;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TipoUmMag {
            get {
                return _TipoUmMag;
            }
            set {
                this.ReportPropertyChanging("TipoUmMag");
                this._TipoUmMag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TipoUmMag");
            }
        }
        private Nullable<bool> _StampaCauzioneRiepilogoDDT;
        /// <summary>
        /// StampaCauzioneRiepilogoDDT is a bool? like the other optional flags. Null, false and
        /// true are three distinct stored states that only the caller tells apart.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> StampaCauzioneRiepilogoDDT {
            get {
                return _StampaCauzioneRiepilogoDDT;
            }
            set {
                this.ReportPropertyChanging("StampaCauzioneRiepilogoDDT");
                this._StampaCauzioneRiepilogoDDT = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StampaCauzioneRiepilogoDDT");
            }
        }
        private Nullable<double> _CoefficienteLitriVino;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CoefficienteLitriVino {
            get {
                return _CoefficienteLitriVino;
            }
            set {
                this.ReportPropertyChanging("CoefficienteLitriVino");
                this._CoefficienteLitriVino = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CoefficienteLitriVino");
            }
        }
        private Nullable<int> _idConto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idConto {
            get {
                return _idConto;
            }
            set {
                this.ReportPropertyChanging("idConto");
                this._idConto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idConto");
            }
        }
        private Nullable<bool> _iscontratto;
        /// <summary>
        /// iscontratto and MesiContratto below are independent. A MesiContratto of 0, a negative
        /// number or null is stored as given, whatever iscontratto holds.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> iscontratto {
            get {
                return _iscontratto;
            }
            set {
                this.ReportPropertyChanging("iscontratto");
                this._iscontratto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("iscontratto");
            }
        }
        private Nullable<int> _MesiContratto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> MesiContratto {
            get {
                return _MesiContratto;
            }
            set {
                this.ReportPropertyChanging("MesiContratto");
                this._MesiContratto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MesiContratto");
            }
        }
        private Nullable<bool> _isAcconto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isAcconto {
            get {
                return _isAcconto;
            }
            set {
                this.ReportPropertyChanging("isAcconto");
                this._isAcconto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isAcconto");
            }
        }
        private Nullable<bool> _ScontriniNonStampare;
        /// <summary>
        /// ScontriniNonStampare is a member separate from NonStampare. Setting one does not set the
        /// other, and each can be null on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> ScontriniNonStampare {
            get {
                return _ScontriniNonStampare;
            }
            set {
                this.ReportPropertyChanging("ScontriniNonStampare");
                this._ScontriniNonStampare = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ScontriniNonStampare");
            }
        }
        private Nullable<bool> _hasDistinta;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> hasDistinta {
            get {
                return _hasDistinta;
            }
            set {
                this.ReportPropertyChanging("hasDistinta");
                this._hasDistinta = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("hasDistinta");
            }
        }
        private Nullable<int> _VariantiAttive;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> VariantiAttive {
            get {
                return _VariantiAttive;
            }
            set {
                this.ReportPropertyChanging("VariantiAttive");
                this._VariantiAttive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VariantiAttive");
            }
        }
        private Nullable<double> _ScortaMassima;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ScortaMassima {
            get {
                return _ScortaMassima;
            }
            set {
                this.ReportPropertyChanging("ScortaMassima");
                this._ScortaMassima = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ScortaMassima");
            }
        }
        private Nullable<int> _IdOrdineStampa;
        /// <summary>
        /// IdOrdineStampa and Ordinamento below are both int? and unrelated in this class. Sorting
        /// by either with OrderBy in LINQ to Objects places null values before every number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdOrdineStampa {
            get {
                return _IdOrdineStampa;
            }
            set {
                this.ReportPropertyChanging("IdOrdineStampa");
                this._IdOrdineStampa = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdOrdineStampa");
            }
        }
        private Nullable<bool> _UsaCodiceSeriale;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> UsaCodiceSeriale {
            get {
                return _UsaCodiceSeriale;
            }
            set {
                this.ReportPropertyChanging("UsaCodiceSeriale");
                this._UsaCodiceSeriale = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UsaCodiceSeriale");
            }
        }
        private Nullable<bool> _isOnline;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isOnline {
            get {
                return _isOnline;
            }
            set {
                this.ReportPropertyChanging("isOnline");
                this._isOnline = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isOnline");
            }
        }
        private Nullable<int> _Ordinamento;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Ordinamento {
            get {
                return _Ordinamento;
            }
            set {
                this.ReportPropertyChanging("Ordinamento");
                this._Ordinamento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ordinamento");
            }
        }
        private string _DescrizioneWeb;
        /// <summary>
        /// DescrizioneWeb is stored apart from Descrizione. An empty or null one does not fall back
        /// to the other here; any fallback must be coded by the caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DescrizioneWeb {
            get {
                return _DescrizioneWeb;
            }
            set {
                this.ReportPropertyChanging("DescrizioneWeb");
                this._DescrizioneWeb = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DescrizioneWeb");
            }
        }
        private string _PathPdf;
        /// <summary>
        /// PathPdf is stored as plain text. The setter does not check that it forms a valid path or
        /// that a file exists there.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PathPdf {
            get {
                return _PathPdf;
            }
            set {
                this.ReportPropertyChanging("PathPdf");
                this._PathPdf = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PathPdf");
            }
        }
        private Nullable<double> _Peso;
        /// <summary>
        /// Peso and Volume are double? with no unit or sign check, so the lifted-null rules shown
        /// for Quantita apply to any arithmetic on them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Peso {
            get {
                return _Peso;
            }
            set {
                this.ReportPropertyChanging("Peso");
                this._Peso = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Peso");
            }
        }
        private Nullable<double> _Volume;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Volume {
            get {
                return _Volume;
            }
            set {
                this.ReportPropertyChanging("Volume");
                this._Volume = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Volume");
            }
        }
        private Nullable<bool> _isNovita;
        /// <summary>
        /// isNovita and isOfferta are independent bool? flags. Both may be true at once, and
        /// reading either needs the same null handling as NonStampare.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isNovita {
            get {
                return _isNovita;
            }
            set {
                this.ReportPropertyChanging("isNovita");
                this._isNovita = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isNovita");
            }
        }
        private Nullable<bool> _isOfferta;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isOfferta {
            get {
                return _isOfferta;
            }
            set {
                this.ReportPropertyChanging("isOfferta");
                this._isOfferta = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isOfferta");
            }
        }
        private string _Immagine2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Immagine2 {
            get {
                return _Immagine2;
            }
            set {
                this.ReportPropertyChanging("Immagine2");
                this._Immagine2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Immagine2");
            }
        }
        private string _Immagine3;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Immagine3 {
            get {
                return _Immagine3;
            }
            set {
                this.ReportPropertyChanging("Immagine3");
                this._Immagine3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Immagine3");
            }
        }
        private string _Immagine4;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Immagine4 {
            get {
                return _Immagine4;
            }
            set {
                this.ReportPropertyChanging("Immagine4");
                this._Immagine4 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Immagine4");
            }
        }
        private string _Immagine5;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Immagine5 {
            get {
                return _Immagine5;
            }
            set {
                this.ReportPropertyChanging("Immagine5");
                this._Immagine5 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Immagine5");
            }
        }
        private Nullable<int> _IdCategoriaWeb;
        /// <summary>
        /// IdCategoriaWeb and IdSottoCategoriaWeb are separate from IdCategoria and
        /// IdSottoCategoria. No setter copies between the two pairs or checks that a sub-category
        /// belongs to its category.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdCategoriaWeb {
            get {
                return _IdCategoriaWeb;
            }
            set {
                this.ReportPropertyChanging("IdCategoriaWeb");
                this._IdCategoriaWeb = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdCategoriaWeb");
            }
        }
        private Nullable<int> _IdSottoCategoriaWeb;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdSottoCategoriaWeb {
            get {
                return _IdSottoCategoriaWeb;
            }
            set {
                this.ReportPropertyChanging("IdSottoCategoriaWeb");
                this._IdSottoCategoriaWeb = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdSottoCategoriaWeb");
            }
        }
        private Nullable<bool> _isGestioneLotti;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isGestioneLotti {
            get {
                return _isGestioneLotti;
            }
            set {
                this.ReportPropertyChanging("isGestioneLotti");
                this._isGestioneLotti = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isGestioneLotti");
            }
        }
        private string _TipoArticolo;
        /// <summary>
        /// TipoArticolo is a string alongside the idTipoArticolo id at the top. Like the Nome
        /// members after it, it is a separate value that no setter looks up from the id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TipoArticolo {
            get {
                return _TipoArticolo;
            }
            set {
                this.ReportPropertyChanging("TipoArticolo");
                this._TipoArticolo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TipoArticolo");
            }
        }
        private string _NomeFamiglia;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NomeFamiglia {
            get {
                return _NomeFamiglia;
            }
            set {
                this.ReportPropertyChanging("NomeFamiglia");
                this._NomeFamiglia = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NomeFamiglia");
            }
        }
        private string _NomeSottoFamiglia;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NomeSottoFamiglia {
            get {
                return _NomeSottoFamiglia;
            }
            set {
                this.ReportPropertyChanging("NomeSottoFamiglia");
                this._NomeSottoFamiglia = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NomeSottoFamiglia");
            }
        }
        private string _NomeCategoria;
        /// <summary>
        /// NomeCategoria and NomeSottoCategoria mirror the IdCategoria and IdSottoCategoria ids
        /// only by name. Changing an id in memory leaves these strings as they were until new
        /// values are loaded or assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NomeCategoria {
            get {
                return _NomeCategoria;
            }
            set {
                this.ReportPropertyChanging("NomeCategoria");
                this._NomeCategoria = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NomeCategoria");
            }
        }
        private string _NomeSottoCategoria;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NomeSottoCategoria {
            get {
                return _NomeSottoCategoria;
            }
            set {
                this.ReportPropertyChanging("NomeSottoCategoria");
                this._NomeSottoCategoria = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NomeSottoCategoria");
            }
        }
    }
}
