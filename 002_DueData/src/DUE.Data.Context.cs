/*
 * Maps one row of the tabClienti entity set to an Entity Framework EntityObject keyed by
 * IdCLiente, with one property per column and a collection of related TabArticoliFornitori
 * objects. Each scalar setter runs the same sequence: a partial Changing hook, then
 * ReportPropertyChanging, then the write through StructuralObject.SetValidValue, then
 * ReportPropertyChanged and a partial Changed hook. That sequence lets the change tracker and
 * PropertyChanged listeners see every assignment. CreatetabClienti fills the key and every column
 * the model marks non-nullable. The attributes let the object go through data-contract and binary
 * serialization, while the navigation collection stays out of XML and SOAP output.
 */
namespace Due.Data {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #region Entities
    
    #region tabClienti
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabClienti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class tabClienti : EntityObject {
        /// <summary>
        /// Create a new tabClienti object.
        /// </summary>
        /// <param name="idCLiente">Initial value of the IdCLiente property.</param>
        /// <param name="cliente">Initial value of the cliente property.</param>
        /// <param name="fornitore">Initial value of the fornitore property.</param>
        /// <param name="contatto">Initial value of the contatto property.</param>
        /// <param name="flagIvaCliente">Initial value of the FlagIvaCliente property.</param>
        /// <param name="scontoCliente">Initial value of the ScontoCliente property.</param>
        /// <param name="webSyncEnabled">Initial value of the WebSyncEnabled property.</param>
        public static tabClienti CreatetabClienti(int idCLiente, bool cliente, bool fornitore, bool contatto, bool flagIvaCliente, bool scontoCliente, bool webSyncEnabled) {
            // Creates a detached object that no ObjectContext is tracking yet, so the setters
            // below only raise events. The row is inserted only after the object is added to a
            // context or ObjectSet and SaveChanges runs.
            tabClienti tabClienti = new tabClienti();
            // Goes through the key setter, whose equality check compares against the field's
            // default of 0. CreatetabClienti(0, ...) therefore leaves the key untouched and raises
            // no notifications, while CreatetabClienti(42, ...) stores 42 and raises both events.
            tabClienti.IdCLiente = idCLiente;
            // These six booleans, together with the key, are exactly the properties whose
            // attribute says IsNullable=false. A factory-built object therefore carries a value
            // for every column the model requires, and every nullable property stays null until
            // assigned.
            tabClienti.Cliente = cliente;
            // Each assignment goes through its setter like any other. The object was created a
            // moment ago, so no handler can be attached to PropertyChanging or PropertyChanged
            // yet, and the reports have no tracker to inform.
            tabClienti.Fornitore = fornitore;
            tabClienti.Contatto = contatto;
            tabClienti.FlagIvaCliente = flagIvaCliente;
            // The required values are applied in this fixed order. Order only matters if a partial
            // Changing or Changed implementation reads other properties, which at this point may
            // still hold their CLR defaults.
            tabClienti.ScontoCliente = scontoCliente;
            // WebSyncEnabled is the last required column. If the model gains another non-nullable
            // property, it needs a parameter and an assignment here too, or new objects will carry
            // the CLR default for that type.
            tabClienti.WebSyncEnabled = webSyncEnabled;
            // Hands back the populated instance. The TabArticoliFornitoris collection is not
            // touched here and is only created when its getter is first called.
            return tabClienti;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int IdCLiente {
            get {
                // Returns the entity key value. A new object that has not been given an id reports
                // 0.
                return _IdCLiente;
            }
            set {
                // Only this setter compares old and new before doing anything. On an attached
                // entity, reporting a change to a key member makes Entity Framework throw, so
                // writing 42 over 42 must do nothing rather than fail. Any different value still
                // reaches the key check inside ReportPropertyChanging.
                if ((_IdCLiente != value)) {
                    // Called with the incoming value while _IdCLiente still holds the old one. It
                    // has no effect unless another part of this partial class gives it a body.
                    OnIdCLienteChanging(value);
                    // Has to run before the field is written so the tracker can read and keep the
                    // original key. On a tracked entity, this is the call that rejects the change.
                    ReportPropertyChanging("IdCLiente");
                    // For int, SetValidValue returns the argument unchanged. The helper only has
                    // real work to do for strings, where it enforces the nullability flag.
                    _IdCLiente = StructuralObject.SetValidValue(value);
                    // Closes the pair opened by ReportPropertyChanging, using the same name. The
                    // string must match the model property exactly, or Entity Framework throws
                    // because it cannot find the member.
                    ReportPropertyChanged("IdCLiente");
                    // Runs last, after the new key is stored and listeners have been notified, so
                    // an implementation sees the final state.
                    OnIdCLienteChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Binary serialization under [Serializable] copies fields like
        /// this one directly, so a deserialized object gets its values without any setter, hook or
        /// notification running.
        /// </summary>
        private int _IdCLiente;
        /// <summary>
        /// These are partial method declarations only. C# removes calls to a partial method that
        /// has no implementation, so these hooks cost nothing until another part of the class
        /// defines them.
        /// </summary>
        partial void OnIdCLienteChanging(int value);
        partial void OnIdCLienteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdPagamento {
            // Returns the field directly. Reading a scalar property never queries the database or
            // triggers any loading.
            get {
                return _IdPagamento;
            }
            set {
                // Unlike IdCLiente, this setter has no equality check, so assigning the value
                // already held still calls both hooks and both reports. Null is allowed, matching
                // IsNullable=true on the attribute.
                OnIdPagamentoChanging(value);
                ReportPropertyChanging("IdPagamento");
                // For Nullable<int>, the helper passes the value through unchanged, null included.
                _IdPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdPagamento");
                OnIdPagamentoChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned, both for factory-built objects and for objects created with
        /// the parameterless constructor.
        /// </summary>
        private Nullable<int> _IdPagamento;
        partial void OnIdPagamentoChanging(Nullable<int> value);
        partial void OnIdPagamentoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdListino {
            get {
                return _IdListino;
            }
            set {
                // Same five steps as the setters above, and the order matters. Writing the field
                // before ReportPropertyChanging would let the tracker read the new value and keep
                // it as the original.
                OnIdListinoChanging(value);
                ReportPropertyChanging("IdListino");
                _IdListino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdListino");
                // The Changed hook fires even when the new value equals the old one. An
                // implementation that should react only to real changes has to compare values
                // itself, for example by reading the field in the Changing hook, where it still
                // holds the old value.
                OnIdListinoChanged();
            }
        }
        private Nullable<int> _IdListino;
        partial void OnIdListinoChanging(Nullable<int> value);
        partial void OnIdListinoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdConto {
            get {
                return _IdConto;
            }
            set {
                // Like the other integer references in this class, IdConto is a plain number.
                // Nothing here checks that a matching row exists elsewhere, and no navigation
                // property is declared for it.
                OnIdContoChanging(value);
                ReportPropertyChanging("IdConto");
                _IdConto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdConto");
                OnIdContoChanged();
            }
        }
        private Nullable<int> _IdConto;
        partial void OnIdContoChanging(Nullable<int> value);
        partial void OnIdContoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RagioneSociale1 {
            get {
                return _RagioneSociale1;
            }
            set {
                OnRagioneSociale1Changing(value);
                ReportPropertyChanging("RagioneSociale1");
                // The true argument tells SetValidValue this string column is nullable, so null is
                // stored as is; passing false would make a null throw a ConstraintException. An
                // empty string is kept as an empty string, not turned into null.
                _RagioneSociale1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RagioneSociale1");
                OnRagioneSociale1Changed();
            }
        }
        /// <summary>
        /// Null for new objects. Binary serialization copies this field directly, bypassing the
        /// setter above.
        /// </summary>
        private string _RagioneSociale1;
        partial void OnRagioneSociale1Changing(string value);
        partial void OnRagioneSociale1Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RagioneSociale2 {
            get {
                return _RagioneSociale2;
            }
            set {
                OnRagioneSociale2Changing(value);
                ReportPropertyChanging("RagioneSociale2");
                // No trimming, length or format check happens in this setter. Whatever string
                // arrives is the string stored, leading and trailing spaces included.
                _RagioneSociale2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RagioneSociale2");
                OnRagioneSociale2Changed();
            }
        }
        private string _RagioneSociale2;
        partial void OnRagioneSociale2Changing(string value);
        partial void OnRagioneSociale2Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Indirizzo {
            get {
                return _Indirizzo;
            }
            set {
                // The Changing hook sees the new string but cannot replace it. The parameter is a
                // copy, and the field is assigned from the setter's own value afterwards.
                OnIndirizzoChanging(value);
                ReportPropertyChanging("Indirizzo");
                _Indirizzo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Indirizzo");
                OnIndirizzoChanged();
            }
        }
        private string _Indirizzo;
        partial void OnIndirizzoChanging(string value);
        partial void OnIndirizzoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CAP {
            get {
                return _CAP;
            }
            set {
                OnCAPChanging(value);
                ReportPropertyChanging("CAP");
                // Stored as a string with no numeric parsing, so every character assigned, leading
                // zeros included, is kept exactly.
                _CAP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CAP");
                OnCAPChanged();
            }
        }
        private string _CAP;
        partial void OnCAPChanging(string value);
        partial void OnCAPChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Paese {
            get {
                return _Paese;
            }
            set {
                // Another free-text nullable column. Paese, Provincia and Stato are stored
                // independently, and nothing in this class keeps them consistent with one another.
                OnPaeseChanging(value);
                ReportPropertyChanging("Paese");
                _Paese = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Paese");
                OnPaeseChanged();
            }
        }
        private string _Paese;
        partial void OnPaeseChanging(string value);
        partial void OnPaeseChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Provincia {
            get {
                return _Provincia;
            }
            set {
                // Assigning null clears the stored text. The nullable flag passed to SetValidValue
                // makes that legal.
                OnProvinciaChanging(value);
                ReportPropertyChanging("Provincia");
                _Provincia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Provincia");
                OnProvinciaChanged();
            }
        }
        private string _Provincia;
        partial void OnProvinciaChanging(string value);
        partial void OnProvinciaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Stato {
            get {
                return _Stato;
            }
            set {
                // Stato is a string, StatoCliente is Nullable<int> and idStatoCliente is
                // Nullable<long>. They are three separate columns, and setting one leaves the
                // others as they were.
                OnStatoChanging(value);
                ReportPropertyChanging("Stato");
                _Stato = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Stato");
                OnStatoChanged();
            }
        }
        private string _Stato;
        partial void OnStatoChanging(string value);
        partial void OnStatoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PartitaIva {
            get {
                return _PartitaIva;
            }
            set {
                // No checksum or format validation is done here. Any string, or null, is accepted
                // and sent to the database as is on save.
                OnPartitaIvaChanging(value);
                ReportPropertyChanging("PartitaIva");
                _PartitaIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PartitaIva");
                OnPartitaIvaChanged();
            }
        }
        private string _PartitaIva;
        partial void OnPartitaIvaChanging(string value);
        partial void OnPartitaIvaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceFiscale {
            get {
                return _CodiceFiscale;
            }
            set {
                // Same handling as PartitaIva: nullable, unchecked text. Each of the two
                // properties is stored in its own column.
                OnCodiceFiscaleChanging(value);
                ReportPropertyChanging("CodiceFiscale");
                _CodiceFiscale = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceFiscale");
                OnCodiceFiscaleChanged();
            }
        }
        private string _CodiceFiscale;
        partial void OnCodiceFiscaleChanging(string value);
        partial void OnCodiceFiscaleChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Riferimento {
            get {
                return _Riferimento;
            }
            set {
                // Plain nullable text. The notifications carry only the property name, so
                // listeners read the new value back through the getter.
                OnRiferimentoChanging(value);
                ReportPropertyChanging("Riferimento");
                _Riferimento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Riferimento");
                OnRiferimentoChanged();
            }
        }
        private string _Riferimento;
        partial void OnRiferimentoChanging(string value);
        partial void OnRiferimentoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Telefono {
            get {
                return _Telefono;
            }
            set {
                // Telefono, Telefono2 and Fax are separate strings with no format rules. Any
                // characters, spaces and punctuation included, are stored as typed.
                OnTelefonoChanging(value);
                ReportPropertyChanging("Telefono");
                _Telefono = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefono");
                OnTelefonoChanged();
            }
        }
        private string _Telefono;
        partial void OnTelefonoChanging(string value);
        partial void OnTelefonoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Telefono2 {
            get {
                return _Telefono2;
            }
            set {
                // Independent of Telefono. Nothing copies one into the other when either is empty.
                OnTelefono2Changing(value);
                ReportPropertyChanging("Telefono2");
                _Telefono2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefono2");
                OnTelefono2Changed();
            }
        }
        private string _Telefono2;
        partial void OnTelefono2Changing(string value);
        partial void OnTelefono2Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Fax {
            get {
                return _Fax;
            }
            set {
                // Follows the nullable string pattern. Assigning the same text twice raises two
                // full pairs of notifications.
                OnFaxChanging(value);
                ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
                OnFaxChanged();
            }
        }
        private string _Fax;
        partial void OnFaxChanging(string value);
        partial void OnFaxChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Email {
            get {
                return _Email;
            }
            set {
                // No format check is made here. Email, MailCommerciale and MailAmministrazione are
                // three independent columns, and changing one does not update the others.
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private string _Email;
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SitoInternet {
            get {
                return _SitoInternet;
            }
            set {
                // Stored as text, not parsed as a Uri, so an invalid or relative value is
                // accepted.
                OnSitoInternetChanging(value);
                ReportPropertyChanging("SitoInternet");
                _SitoInternet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SitoInternet");
                OnSitoInternetChanged();
            }
        }
        private string _SitoInternet;
        partial void OnSitoInternetChanging(string value);
        partial void OnSitoInternetChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Cliente {
            get {
                return _Cliente;
            }
            set {
                // This is a bool rather than Nullable<bool> because the attribute says
                // IsNullable=false, and SetValidValue for bool returns the value unchanged.
                // Cliente, Fornitore and Contatto are separate flags, so a row may have any
                // combination of them, including all three true or all false.
                OnClienteChanging(value);
                ReportPropertyChanging("Cliente");
                _Cliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cliente");
                OnClienteChanged();
            }
        }
        private bool _Cliente;
        partial void OnClienteChanging(bool value);
        partial void OnClienteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Fornitore {
            get {
                return _Fornitore;
            }
            set {
                // Set by CreatetabClienti along with the other required booleans. Assigning it
                // later goes through the same notification sequence as any other property.
                OnFornitoreChanging(value);
                ReportPropertyChanging("Fornitore");
                _Fornitore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fornitore");
                OnFornitoreChanged();
            }
        }
        private bool _Fornitore;
        partial void OnFornitoreChanging(bool value);
        partial void OnFornitoreChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Contatto {
            get {
                return _Contatto;
            }
            set {
                // A required flag like Cliente and Fornitore. Its CLR default is false, which is
                // also what the factory stores when false is passed.
                OnContattoChanging(value);
                ReportPropertyChanging("Contatto");
                _Contatto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Contatto");
                OnContattoChanged();
            }
        }
        private bool _Contatto;
        partial void OnContattoChanging(bool value);
        partial void OnContattoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz {
            get {
                return _DataCreaz;
            }
            set {
                // DataCreaz and OraCreaz are two separate nullable DateTime columns. Nothing in
                // this class fills them automatically or keeps them in step, so the caller decides
                // which part of each DateTime matters.
                OnDataCreazChanging(value);
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
                OnDataCreazChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
        partial void OnDataCreazChanging(Nullable<global::System.DateTime> value);
        partial void OnDataCreazChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraCreaz {
            get {
                return _OraCreaz;
            }
            set {
                OnOraCreazChanging(value);
                ReportPropertyChanging("OraCreaz");
                // Stores the full DateTime it receives, date component included. Nothing here
                // truncates it to a time of day.
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
                OnOraCreazChanged();
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz;
        partial void OnOraCreazChanging(Nullable<global::System.DateTime> value);
        partial void OnOraCreazChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg {
            get {
                return _DataAgg;
            }
            set {
                OnDataAggChanging(value);
                ReportPropertyChanging("DataAgg");
                // DataAgg and OraAgg are split the same way as DataCreaz and OraCreaz. Assigning
                // one does not update the other, and no other setter updates either of them.
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
                OnDataAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
        partial void OnDataAggChanging(Nullable<global::System.DateTime> value);
        partial void OnDataAggChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraAgg {
            get {
                return _OraAgg;
            }
            set {
                OnOraAggChanging(value);
                ReportPropertyChanging("OraAgg");
                // A DateTime assigned here keeps its Kind (Local, Utc or Unspecified) in memory.
                // This setter does no conversion between them.
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
                OnOraAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _OraAgg;
        partial void OnOraAggChanging(Nullable<global::System.DateTime> value);
        partial void OnOraAggChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NoteCliente {
            get {
                return _NoteCliente;
            }
            set {
                OnNoteClienteChanging(value);
                ReportPropertyChanging("NoteCliente");
                // Nullable free text, with no length check in this setter.
                _NoteCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoteCliente");
                OnNoteClienteChanged();
            }
        }
        private string _NoteCliente;
        partial void OnNoteClienteChanging(string value);
        partial void OnNoteClienteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IvaCliente {
            get {
                return _IvaCliente;
            }
            set {
                OnIvaClienteChanging(value);
                ReportPropertyChanging("IvaCliente");
                // IvaCliente is a Nullable<int>, FlagIvaCliente a required bool and
                // CodiceIvaCliente a string. They are stored separately, and no setter derives one
                // from another.
                _IvaCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IvaCliente");
                OnIvaClienteChanged();
            }
        }
        private Nullable<int> _IvaCliente;
        partial void OnIvaClienteChanging(Nullable<int> value);
        partial void OnIvaClienteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool FlagIvaCliente {
            get {
                return _FlagIvaCliente;
            }
            set {
                OnFlagIvaClienteChanging(value);
                ReportPropertyChanging("FlagIvaCliente");
                // Required, so the factory supplies it. Unlike IvaCliente, it can never hold null.
                _FlagIvaCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FlagIvaCliente");
                OnFlagIvaClienteChanged();
            }
        }
        private bool _FlagIvaCliente;
        partial void OnFlagIvaClienteChanging(bool value);
        partial void OnFlagIvaClienteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Locked {
            get {
                return _Locked;
            }
            set {
                OnLockedChanging(value);
                ReportPropertyChanging("Locked");
                // Held as a string, while the other flags here are bool or Nullable<bool>. Any
                // text or null is stored, and no setter in this class reads it.
                _Locked = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
                OnLockedChanged();
            }
        }
        private string _Locked;
        partial void OnLockedChanging(string value);
        partial void OnLockedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ScontoCliente {
            get {
                return _ScontoCliente;
            }
            set {
                OnScontoClienteChanging(value);
                ReportPropertyChanging("ScontoCliente");
                // A required bool set by the factory. It is stored apart from Sconto1 to Sconto4
                // and scontoListini, and no setter reads it.
                _ScontoCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScontoCliente");
                OnScontoClienteChanged();
            }
        }
        private bool _ScontoCliente;
        partial void OnScontoClienteChanging(bool value);
        partial void OnScontoClienteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Sconto1 {
            get {
                return _Sconto1;
            }
            set {
                OnSconto1Changing(value);
                ReportPropertyChanging("Sconto1");
                // Sconto1 through Sconto4 are four independent nullable doubles. Nothing here
                // combines them or limits their range, so -5.0 or 250.0 is stored as given.
                _Sconto1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto1");
                OnSconto1Changed();
            }
        }
        private Nullable<double> _Sconto1;
        partial void OnSconto1Changing(Nullable<double> value);
        partial void OnSconto1Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Sconto2 {
            get {
                return _Sconto2;
            }
            set {
                OnSconto2Changing(value);
                ReportPropertyChanging("Sconto2");
                // Null and 0.0 are different states here. Null means no value was assigned, while
                // 0.0 is a stored number.
                _Sconto2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto2");
                OnSconto2Changed();
            }
        }
        private Nullable<double> _Sconto2;
        partial void OnSconto2Changing(Nullable<double> value);
        partial void OnSconto2Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Sconto3 {
            get {
                return _Sconto3;
            }
            set {
                OnSconto3Changing(value);
                ReportPropertyChanging("Sconto3");
                // double.NaN passes through SetValidValue unchanged, because this setter performs
                // no range or finiteness check.
                _Sconto3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto3");
                OnSconto3Changed();
            }
        }
        private Nullable<double> _Sconto3;
        partial void OnSconto3Changing(Nullable<double> value);
        partial void OnSconto3Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Sconto4 {
            get {
                return _Sconto4;
            }
            set {
                OnSconto4Changing(value);
                ReportPropertyChanging("Sconto4");
                // Same handling as Sconto3. Reading it returns exactly the double stored, with no
                // rounding.
                _Sconto4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sconto4");
                OnSconto4Changed();
            }
        }
        private Nullable<double> _Sconto4;
        partial void OnSconto4Changing(Nullable<double> value);
        partial void OnSconto4Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string fraseCortesia {
            get {
                return _fraseCortesia;
            }
            set {
                // The name passed to the reports keeps its lowercase first letter because it must
                // match the model property name exactly. Renaming the property without changing
                // these strings would make the notifications fail.
                OnfraseCortesiaChanging(value);
                ReportPropertyChanging("fraseCortesia");
                _fraseCortesia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fraseCortesia");
                OnfraseCortesiaChanged();
            }
        }
        private string _fraseCortesia;
        partial void OnfraseCortesiaChanging(string value);
        partial void OnfraseCortesiaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idAttivita {
            get {
                return _idAttivita;
            }
            set {
                // A Nullable<int> id. idAttivita and idCategoriaAttivita are separate columns of
                // different integer types, int and long.
                OnidAttivitaChanging(value);
                ReportPropertyChanging("idAttivita");
                _idAttivita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAttivita");
                OnidAttivitaChanged();
            }
        }
        private Nullable<int> _idAttivita;
        partial void OnidAttivitaChanging(Nullable<int> value);
        partial void OnidAttivitaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> StatoCliente {
            get {
                return _StatoCliente;
            }
            set {
                // Nullable<int>, distinct from the string Stato and the long idStatoCliente.
                OnStatoClienteChanging(value);
                ReportPropertyChanging("StatoCliente");
                _StatoCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatoCliente");
                OnStatoClienteChanged();
            }
        }
        private Nullable<int> _StatoCliente;
        partial void OnStatoClienteChanging(Nullable<int> value);
        partial void OnStatoClienteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdAgente {
            get {
                return _IdAgente;
            }
            set {
                // Null means no value, while 0 is a real stored number. Code testing for an unset
                // id should therefore check HasValue rather than compare with 0.
                OnIdAgenteChanging(value);
                ReportPropertyChanging("IdAgente");
                _IdAgente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdAgente");
                OnIdAgenteChanged();
            }
        }
        private Nullable<int> _IdAgente;
        partial void OnIdAgenteChanging(Nullable<int> value);
        partial void OnIdAgenteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceIvaCliente {
            get {
                return _CodiceIvaCliente;
            }
            set {
                // The string counterpart to IvaCliente, stored as given.
                OnCodiceIvaClienteChanging(value);
                ReportPropertyChanging("CodiceIvaCliente");
                _CodiceIvaCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceIvaCliente");
                OnCodiceIvaClienteChanged();
            }
        }
        private string _CodiceIvaCliente;
        partial void OnCodiceIvaClienteChanging(string value);
        partial void OnCodiceIvaClienteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idDimensioneAzienda {
            get {
                return _idDimensioneAzienda;
            }
            set {
                // Nullable<long> rather than int, so ids above int.MaxValue (2147483647) fit here,
                // unlike the int-typed ids earlier in the class. Copying this value into an int
                // needs an explicit cast.
                OnidDimensioneAziendaChanging(value);
                ReportPropertyChanging("idDimensioneAzienda");
                _idDimensioneAzienda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDimensioneAzienda");
                OnidDimensioneAziendaChanged();
            }
        }
        private Nullable<long> _idDimensioneAzienda;
        partial void OnidDimensioneAziendaChanging(Nullable<long> value);
        partial void OnidDimensioneAziendaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> scontoListini {
            get {
                return _scontoListini;
            }
            set {
                // Nullable<int>, unlike the double Sconto1 to Sconto4, so it cannot hold
                // fractions. Assigning from a double needs an explicit cast, which truncates:
                // (int)12.7 gives 12.
                OnscontoListiniChanging(value);
                ReportPropertyChanging("scontoListini");
                _scontoListini = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("scontoListini");
                OnscontoListiniChanged();
            }
        }
        private Nullable<int> _scontoListini;
        partial void OnscontoListiniChanging(Nullable<int> value);
        partial void OnscontoListiniChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idPorto {
            get {
                return _idPorto;
            }
            set {
                // idPorto and idVettore are both Nullable<long> references with no navigation
                // property. Each is set independently.
                OnidPortoChanging(value);
                ReportPropertyChanging("idPorto");
                _idPorto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPorto");
                OnidPortoChanged();
            }
        }
        private Nullable<long> _idPorto;
        partial void OnidPortoChanging(Nullable<long> value);
        partial void OnidPortoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idVettore {
            get {
                return _idVettore;
            }
            set {
                // Assigning null resets it, which SetValidValue accepts for nullable value types.
                OnidVettoreChanging(value);
                ReportPropertyChanging("idVettore");
                _idVettore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVettore");
                OnidVettoreChanged();
            }
        }
        private Nullable<long> _idVettore;
        partial void OnidVettoreChanging(Nullable<long> value);
        partial void OnidVettoreChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> speseIncasso {
            get {
                return _speseIncasso;
            }
            set {
                // speseIncasso, speseTrasporto and speseBollo are nullable doubles, so sums of
                // them carry binary rounding: 0.1 + 0.2 gives 0.30000000000000004 rather than 0.3.
                OnspeseIncassoChanging(value);
                ReportPropertyChanging("speseIncasso");
                _speseIncasso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("speseIncasso");
                OnspeseIncassoChanged();
            }
        }
        private Nullable<double> _speseIncasso;
        partial void OnspeseIncassoChanging(Nullable<double> value);
        partial void OnspeseIncassoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> speseTrasporto {
            get {
                return _speseTrasporto;
            }
            set {
                OnspeseTrasportoChanging(value);
                ReportPropertyChanging("speseTrasporto");
                // Stored exactly as received. The setter does no rounding to a number of decimals.
                _speseTrasporto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("speseTrasporto");
                OnspeseTrasportoChanged();
            }
        }
        private Nullable<double> _speseTrasporto;
        partial void OnspeseTrasportoChanging(Nullable<double> value);
        partial void OnspeseTrasportoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> speseBollo {
            get {
                return _speseBollo;
            }
            set {
                OnspeseBolloChanging(value);
                ReportPropertyChanging("speseBollo");
                // A negative value is accepted, because this setter has no lower bound.
                _speseBollo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("speseBollo");
                OnspeseBolloChanged();
            }
        }
        private Nullable<double> _speseBollo;
        partial void OnspeseBolloChanging(Nullable<double> value);
        partial void OnspeseBolloChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idZona {
            get {
                return _idZona;
            }
            set {
                // A Nullable<long> id with no declared relationship, so there is no navigation
                // property through which to load related data.
                OnidZonaChanging(value);
                ReportPropertyChanging("idZona");
                _idZona = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idZona");
                OnidZonaChanged();
            }
        }
        private Nullable<long> _idZona;
        partial void OnidZonaChanging(Nullable<long> value);
        partial void OnidZonaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAttivaFattEstera {
            get {
                return _IsAttivaFattEstera;
            }
            set {
                // Nullable<bool> gives three states: true, false and null. Readers must choose how
                // to treat null; for example, GetValueOrDefault() turns null into false.
                OnIsAttivaFattEsteraChanging(value);
                ReportPropertyChanging("IsAttivaFattEstera");
                _IsAttivaFattEstera = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAttivaFattEstera");
                OnIsAttivaFattEsteraChanged();
            }
        }
        private Nullable<bool> _IsAttivaFattEstera;
        partial void OnIsAttivaFattEsteraChanging(Nullable<bool> value);
        partial void OnIsAttivaFattEsteraChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isChiamato {
            get {
                return _isChiamato;
            }
            set {
                // isChiamato, isVisitato and isOfferta are independent tri-state flags. Setting
                // one never changes the others.
                OnisChiamatoChanging(value);
                ReportPropertyChanging("isChiamato");
                _isChiamato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isChiamato");
                OnisChiamatoChanged();
            }
        }
        private Nullable<bool> _isChiamato;
        partial void OnisChiamatoChanging(Nullable<bool> value);
        partial void OnisChiamatoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isVisitato {
            get {
                return _isVisitato;
            }
            set {
                // New objects hold null here, not false, because the factory does not set it.
                OnisVisitatoChanging(value);
                ReportPropertyChanging("isVisitato");
                _isVisitato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isVisitato");
                OnisVisitatoChanged();
            }
        }
        private Nullable<bool> _isVisitato;
        partial void OnisVisitatoChanging(Nullable<bool> value);
        partial void OnisVisitatoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isOfferta {
            get {
                return _isOfferta;
            }
            set {
                // Same tri-state handling as the flags above. Assigning null after true raises
                // notifications like any other assignment.
                OnisOffertaChanging(value);
                ReportPropertyChanging("isOfferta");
                _isOfferta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isOfferta");
                OnisOffertaChanged();
            }
        }
        private Nullable<bool> _isOfferta;
        partial void OnisOffertaChanging(Nullable<bool> value);
        partial void OnisOffertaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idCategoriaAttivita {
            get {
                return _idCategoriaAttivita;
            }
            set {
                // This is Nullable<long>, while idAttivita is Nullable<int>. Comparing the two
                // needs a conversion, and int values widen to long implicitly.
                OnidCategoriaAttivitaChanging(value);
                ReportPropertyChanging("idCategoriaAttivita");
                _idCategoriaAttivita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCategoriaAttivita");
                OnidCategoriaAttivitaChanged();
            }
        }
        private Nullable<long> _idCategoriaAttivita;
        partial void OnidCategoriaAttivitaChanging(Nullable<long> value);
        partial void OnidCategoriaAttivitaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UtenteUltimoAccesso {
            get {
                return _UtenteUltimoAccesso;
            }
            set {
                // Free text stored as given. No setter in this class fills it automatically when
                // other properties change.
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NotaAvviso {
            get {
                return _NotaAvviso;
            }
            set {
                // Nullable text. An empty string and null are stored as two different values.
                OnNotaAvvisoChanging(value);
                ReportPropertyChanging("NotaAvviso");
                _NotaAvviso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NotaAvviso");
                OnNotaAvvisoChanged();
            }
        }
        private string _NotaAvviso;
        partial void OnNotaAvvisoChanging(string value);
        partial void OnNotaAvvisoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ElencoIdDocAttivi {
            get {
                return _ElencoIdDocAttivi;
            }
            set {
                // Stored as one opaque string. This class neither splits it into ids nor checks
                // any separator, so any format is accepted and parsing is left to readers.
                OnElencoIdDocAttiviChanging(value);
                ReportPropertyChanging("ElencoIdDocAttivi");
                _ElencoIdDocAttivi = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ElencoIdDocAttivi");
                OnElencoIdDocAttiviChanged();
            }
        }
        private string _ElencoIdDocAttivi;
        partial void OnElencoIdDocAttiviChanging(string value);
        partial void OnElencoIdDocAttiviChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idStatoCliente {
            get {
                return _idStatoCliente;
            }
            set {
                // Nullable<long>. Stato and StatoCliente are the other two columns with similar
                // names and different types.
                OnidStatoClienteChanging(value);
                ReportPropertyChanging("idStatoCliente");
                _idStatoCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idStatoCliente");
                OnidStatoClienteChanged();
            }
        }
        private Nullable<long> _idStatoCliente;
        partial void OnidStatoClienteChanging(Nullable<long> value);
        partial void OnidStatoClienteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ElaborazioneContattiDoppi {
            get {
                return _ElaborazioneContattiDoppi;
            }
            set {
                // Nullable text. The setter stores any value and runs no processing of its own.
                OnElaborazioneContattiDoppiChanging(value);
                ReportPropertyChanging("ElaborazioneContattiDoppi");
                _ElaborazioneContattiDoppi = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ElaborazioneContattiDoppi");
                OnElaborazioneContattiDoppiChanged();
            }
        }
        private string _ElaborazioneContattiDoppi;
        partial void OnElaborazioneContattiDoppiChanging(string value);
        partial void OnElaborazioneContattiDoppiChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string codiceFornitoreStampaEtichette {
            get {
                return _codiceFornitoreStampaEtichette;
            }
            set {
                // The reported name keeps its lowercase first letter, as with fraseCortesia,
                // because it must match the model exactly.
                OncodiceFornitoreStampaEtichetteChanging(value);
                ReportPropertyChanging("codiceFornitoreStampaEtichette");
                _codiceFornitoreStampaEtichette = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codiceFornitoreStampaEtichette");
                OncodiceFornitoreStampaEtichetteChanged();
            }
        }
        private string _codiceFornitoreStampaEtichette;
        partial void OncodiceFornitoreStampaEtichetteChanging(string value);
        partial void OncodiceFornitoreStampaEtichetteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> RitenutaAcconto1 {
            get {
                return _RitenutaAcconto1;
            }
            set {
                // RitenutaAcconto1 and RitenutaAcconto2 are two separate Nullable<bool> columns.
                // Both can be true at once, because no setter clears the other.
                OnRitenutaAcconto1Changing(value);
                ReportPropertyChanging("RitenutaAcconto1");
                _RitenutaAcconto1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RitenutaAcconto1");
                OnRitenutaAcconto1Changed();
            }
        }
        private Nullable<bool> _RitenutaAcconto1;
        partial void OnRitenutaAcconto1Changing(Nullable<bool> value);
        partial void OnRitenutaAcconto1Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> RitenutaAcconto2 {
            get {
                return _RitenutaAcconto2;
            }
            set {
                // Same tri-state handling as RitenutaAcconto1, with its own column and field.
                OnRitenutaAcconto2Changing(value);
                ReportPropertyChanging("RitenutaAcconto2");
                _RitenutaAcconto2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RitenutaAcconto2");
                OnRitenutaAcconto2Changed();
            }
        }
        private Nullable<bool> _RitenutaAcconto2;
        partial void OnRitenutaAcconto2Changing(Nullable<bool> value);
        partial void OnRitenutaAcconto2Changed();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isGestioneVuotiAttiva {
            get {
                return _isGestioneVuotiAttiva;
            }
            set {
                // Tri-state like the other Nullable<bool> flags, and null is what a new object
                // holds.
                OnisGestioneVuotiAttivaChanging(value);
                ReportPropertyChanging("isGestioneVuotiAttiva");
                _isGestioneVuotiAttiva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isGestioneVuotiAttiva");
                OnisGestioneVuotiAttivaChanged();
            }
        }
        private Nullable<bool> _isGestioneVuotiAttiva;
        partial void OnisGestioneVuotiAttivaChanging(Nullable<bool> value);
        partial void OnisGestioneVuotiAttivaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Sesso {
            get {
                return _Sesso;
            }
            set {
                // A nullable string with no fixed set of allowed values in this class, so any text
                // is stored.
                OnSessoChanging(value);
                ReportPropertyChanging("Sesso");
                _Sesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Sesso");
                OnSessoChanged();
            }
        }
        private string _Sesso;
        partial void OnSessoChanging(string value);
        partial void OnSessoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataNascita {
            get {
                return _DataNascita;
            }
            set {
                // Stores the DateTime as given. No age or range check is made, so even
                // DateTime.MinValue passes through SetValidValue.
                OnDataNascitaChanging(value);
                ReportPropertyChanging("DataNascita");
                _DataNascita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataNascita");
                OnDataNascitaChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataNascita;
        partial void OnDataNascitaChanging(Nullable<global::System.DateTime> value);
        partial void OnDataNascitaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Professione {
            get {
                return _Professione;
            }
            set {
                // Free text, stored independently of PersonaFisica and every other property.
                OnProfessioneChanging(value);
                ReportPropertyChanging("Professione");
                _Professione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Professione");
                OnProfessioneChanged();
            }
        }
        private string _Professione;
        partial void OnProfessioneChanging(string value);
        partial void OnProfessioneChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idTipoVista {
            get {
                return _idTipoVista;
            }
            set {
                // Nullable<long>, with no navigation property declared for it.
                OnidTipoVistaChanging(value);
                ReportPropertyChanging("idTipoVista");
                _idTipoVista = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoVista");
                OnidTipoVistaChanged();
            }
        }
        private Nullable<long> _idTipoVista;
        partial void OnidTipoVistaChanging(Nullable<long> value);
        partial void OnidTipoVistaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idContoCosto {
            get {
                return _idContoCosto;
            }
            set {
                // Nullable<int> like IdConto, but a separate column. Changing one leaves the other
                // as it was.
                OnidContoCostoChanging(value);
                ReportPropertyChanging("idContoCosto");
                _idContoCosto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idContoCosto");
                OnidContoCostoChanged();
            }
        }
        private Nullable<int> _idContoCosto;
        partial void OnidContoCostoChanging(Nullable<int> value);
        partial void OnidContoCostoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> BloccaInvioNewsLetter {
            get {
                return _BloccaInvioNewsLetter;
            }
            set {
                // A tri-state flag. Nothing here maps null to true or false, so readers must
                // handle null themselves.
                OnBloccaInvioNewsLetterChanging(value);
                ReportPropertyChanging("BloccaInvioNewsLetter");
                _BloccaInvioNewsLetter = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BloccaInvioNewsLetter");
                OnBloccaInvioNewsLetterChanged();
            }
        }
        private Nullable<bool> _BloccaInvioNewsLetter;
        partial void OnBloccaInvioNewsLetterChanging(Nullable<bool> value);
        partial void OnBloccaInvioNewsLetterChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> PersonaFisica {
            get {
                return _PersonaFisica;
            }
            set {
                // Nullable<bool>, so an existing row may report null here even when its other
                // fields are filled.
                OnPersonaFisicaChanging(value);
                ReportPropertyChanging("PersonaFisica");
                _PersonaFisica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PersonaFisica");
                OnPersonaFisicaChanged();
            }
        }
        private Nullable<bool> _PersonaFisica;
        partial void OnPersonaFisicaChanging(Nullable<bool> value);
        partial void OnPersonaFisicaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CodiceCliente {
            get {
                return _CodiceCliente;
            }
            set {
                // CodiceCliente is a string, while CodiceClienteContabilita is Nullable<int>. They
                // are stored separately, and neither setter writes to the other.
                OnCodiceClienteChanging(value);
                ReportPropertyChanging("CodiceCliente");
                _CodiceCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceCliente");
                OnCodiceClienteChanged();
            }
        }
        private string _CodiceCliente;
        partial void OnCodiceClienteChanging(string value);
        partial void OnCodiceClienteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CodiceClienteContabilita {
            get {
                return _CodiceClienteContabilita;
            }
            set {
                // Being an int, it cannot keep leading zeros that the string CodiceCliente can:
                // int.Parse("007") gives 7.
                OnCodiceClienteContabilitaChanging(value);
                ReportPropertyChanging("CodiceClienteContabilita");
                _CodiceClienteContabilita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CodiceClienteContabilita");
                OnCodiceClienteContabilitaChanged();
            }
        }
        private Nullable<int> _CodiceClienteContabilita;
        partial void OnCodiceClienteContabilitaChanging(Nullable<int> value);
        partial void OnCodiceClienteContabilitaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isBloccaExportContabilita {
            get {
                return _isBloccaExportContabilita;
            }
            set {
                // A tri-state flag that holds null on new objects.
                OnisBloccaExportContabilitaChanging(value);
                ReportPropertyChanging("isBloccaExportContabilita");
                _isBloccaExportContabilita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isBloccaExportContabilita");
                OnisBloccaExportContabilitaChanged();
            }
        }
        private Nullable<bool> _isBloccaExportContabilita;
        partial void OnisBloccaExportContabilitaChanging(Nullable<bool> value);
        partial void OnisBloccaExportContabilitaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idLingua {
            get {
                return _idLingua;
            }
            set {
                // A Nullable<int> id with no navigation property.
                OnidLinguaChanging(value);
                ReportPropertyChanging("idLingua");
                _idLingua = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idLingua");
                OnidLinguaChanged();
            }
        }
        private Nullable<int> _idLingua;
        partial void OnidLinguaChanging(Nullable<int> value);
        partial void OnidLinguaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NoteVettore {
            get {
                return _NoteVettore;
            }
            set {
                // Nullable free text, separate from NoteCliente.
                OnNoteVettoreChanging(value);
                ReportPropertyChanging("NoteVettore");
                _NoteVettore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoteVettore");
                OnNoteVettoreChanged();
            }
        }
        private string _NoteVettore;
        partial void OnNoteVettoreChanging(string value);
        partial void OnNoteVettoreChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsAccorpaSconti {
            get {
                return _IsAccorpaSconti;
            }
            set {
                // A tri-state flag that is null after a factory call.
                OnIsAccorpaScontiChanging(value);
                ReportPropertyChanging("IsAccorpaSconti");
                _IsAccorpaSconti = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAccorpaSconti");
                OnIsAccorpaScontiChanged();
            }
        }
        private Nullable<bool> _IsAccorpaSconti;
        partial void OnIsAccorpaScontiChanging(Nullable<bool> value);
        partial void OnIsAccorpaScontiChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> isVisibilePCassa {
            get {
                return _isVisibilePCassa;
            }
            set {
                // A tri-state flag that the factory leaves at null.
                OnisVisibilePCassaChanging(value);
                ReportPropertyChanging("isVisibilePCassa");
                _isVisibilePCassa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isVisibilePCassa");
                OnisVisibilePCassaChanged();
            }
        }
        private Nullable<bool> _isVisibilePCassa;
        partial void OnisVisibilePCassaChanging(Nullable<bool> value);
        partial void OnisVisibilePCassaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Passaporto {
            get {
                return _Passaporto;
            }
            set {
                // Stored as given, with no formatting or validation.
                OnPassaportoChanging(value);
                ReportPropertyChanging("Passaporto");
                _Passaporto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Passaporto");
                OnPassaportoChanged();
            }
        }
        private string _Passaporto;
        partial void OnPassaportoChanging(string value);
        partial void OnPassaportoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CartaCredito_Numero {
            get {
                return _CartaCredito_Numero;
            }
            set {
                // A nullable string like the other text columns. This setter applies no digit
                // check, spacing rule or formatting. Its DataMember attribute includes it in
                // DataContract serialization along with every other scalar.
                OnCartaCredito_NumeroChanging(value);
                ReportPropertyChanging("CartaCredito_Numero");
                _CartaCredito_Numero = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CartaCredito_Numero");
                OnCartaCredito_NumeroChanged();
            }
        }
        private string _CartaCredito_Numero;
        partial void OnCartaCredito_NumeroChanging(string value);
        partial void OnCartaCredito_NumeroChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CartaCredito_AnnoScad {
            get {
                return _CartaCredito_AnnoScad;
            }
            set {
                // A string rather than a number, so no numeric range applies and values compare as
                // text.
                OnCartaCredito_AnnoScadChanging(value);
                ReportPropertyChanging("CartaCredito_AnnoScad");
                _CartaCredito_AnnoScad = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CartaCredito_AnnoScad");
                OnCartaCredito_AnnoScadChanged();
            }
        }
        private string _CartaCredito_AnnoScad;
        partial void OnCartaCredito_AnnoScadChanging(string value);
        partial void OnCartaCredito_AnnoScadChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idClienteSegnalatoDa {
            get {
                return _idClienteSegnalatoDa;
            }
            set {
                // Holds an int of the same type as IdCLiente, but no relationship or navigation
                // property is declared for it. Loading the row it refers to is up to the caller.
                OnidClienteSegnalatoDaChanging(value);
                ReportPropertyChanging("idClienteSegnalatoDa");
                _idClienteSegnalatoDa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idClienteSegnalatoDa");
                OnidClienteSegnalatoDaChanged();
            }
        }
        private Nullable<int> _idClienteSegnalatoDa;
        partial void OnidClienteSegnalatoDaChanging(Nullable<int> value);
        partial void OnidClienteSegnalatoDaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataElaborazioneSegnalatoDa {
            get {
                return _DataElaborazioneSegnalatoDa;
            }
            set {
                // Nullable DateTime, set independently of idClienteSegnalatoDa. Assigning one does
                // not touch the other.
                OnDataElaborazioneSegnalatoDaChanging(value);
                ReportPropertyChanging("DataElaborazioneSegnalatoDa");
                _DataElaborazioneSegnalatoDa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataElaborazioneSegnalatoDa");
                OnDataElaborazioneSegnalatoDaChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataElaborazioneSegnalatoDa;
        partial void OnDataElaborazioneSegnalatoDaChanging(Nullable<global::System.DateTime> value);
        partial void OnDataElaborazioneSegnalatoDaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MailCommerciale {
            get {
                return _MailCommerciale;
            }
            set {
                // Independent of Email and MailAmministrazione, and stored as given.
                OnMailCommercialeChanging(value);
                ReportPropertyChanging("MailCommerciale");
                _MailCommerciale = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MailCommerciale");
                OnMailCommercialeChanged();
            }
        }
        private string _MailCommerciale;
        partial void OnMailCommercialeChanging(string value);
        partial void OnMailCommercialeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MailAmministrazione {
            get {
                return _MailAmministrazione;
            }
            set {
                // The third separate mail column. No setter copies values between the three.
                OnMailAmministrazioneChanging(value);
                ReportPropertyChanging("MailAmministrazione");
                _MailAmministrazione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MailAmministrazione");
                OnMailAmministrazioneChanged();
            }
        }
        private string _MailAmministrazione;
        partial void OnMailAmministrazioneChanging(string value);
        partial void OnMailAmministrazioneChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Valuta {
            get {
                return _Valuta;
            }
            set {
                // Stored as text, with no list of allowed values and no case normalisation. Values
                // that differ only in case are stored as different strings.
                OnValutaChanging(value);
                ReportPropertyChanging("Valuta");
                _Valuta = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idClienteRiferimento {
            get {
                return _idClienteRiferimento;
            }
            set {
                // Same shape as idClienteSegnalatoDa: an int matching IdCLiente's type, with no
                // declared relationship.
                OnidClienteRiferimentoChanging(value);
                ReportPropertyChanging("idClienteRiferimento");
                _idClienteRiferimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idClienteRiferimento");
                OnidClienteRiferimentoChanged();
            }
        }
        private Nullable<int> _idClienteRiferimento;
        partial void OnidClienteRiferimentoChanging(Nullable<int> value);
        partial void OnidClienteRiferimentoChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idProvenienza {
            get {
                return _idProvenienza;
            }
            set {
                // A Nullable<int> with no navigation property.
                OnidProvenienzaChanging(value);
                ReportPropertyChanging("idProvenienza");
                _idProvenienza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idProvenienza");
                OnidProvenienzaChanged();
            }
        }
        private Nullable<int> _idProvenienza;
        partial void OnidProvenienzaChanging(Nullable<int> value);
        partial void OnidProvenienzaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SourceID {
            get {
                return _SourceID;
            }
            set {
                // SourceID, SourceName and SourceUri are three nullable strings set independently.
                // SourceID is text, not a number.
                OnSourceIDChanging(value);
                ReportPropertyChanging("SourceID");
                _SourceID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SourceID");
                OnSourceIDChanged();
            }
        }
        private string _SourceID;
        partial void OnSourceIDChanging(string value);
        partial void OnSourceIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SourceName {
            get {
                return _SourceName;
            }
            set {
                OnSourceNameChanging(value);
                ReportPropertyChanging("SourceName");
                _SourceName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SourceName");
                OnSourceNameChanged();
            }
        }
        private string _SourceName;
        partial void OnSourceNameChanging(string value);
        partial void OnSourceNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SourceUri {
            get {
                return _SourceUri;
            }
            set {
                OnSourceUriChanging(value);
                ReportPropertyChanging("SourceUri");
                // A string rather than System.Uri, so no parsing happens and a malformed value is
                // stored as given.
                _SourceUri = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SourceUri");
                OnSourceUriChanged();
            }
        }
        private string _SourceUri;
        partial void OnSourceUriChanging(string value);
        partial void OnSourceUriChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdCDC {
            get {
                return _IdCDC;
            }
            set {
                // Nullable<int>. The reported name keeps the upper-case spelling so it matches the
                // model.
                OnIdCDCChanging(value);
                ReportPropertyChanging("IdCDC");
                _IdCDC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCDC");
                OnIdCDCChanged();
            }
        }
        private Nullable<int> _IdCDC;
        partial void OnIdCDCChanging(Nullable<int> value);
        partial void OnIdCDCChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ImageThumbnailID {
            get {
                return _ImageThumbnailID;
            }
            set {
                // ImageThumbnailID and ImageID are separate Nullable<int> columns. Setting one
                // leaves the other unchanged.
                OnImageThumbnailIDChanging(value);
                ReportPropertyChanging("ImageThumbnailID");
                _ImageThumbnailID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImageThumbnailID");
                OnImageThumbnailIDChanged();
            }
        }
        private Nullable<int> _ImageThumbnailID;
        partial void OnImageThumbnailIDChanging(Nullable<int> value);
        partial void OnImageThumbnailIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ImageID {
            get {
                return _ImageID;
            }
            set {
                // Null on new objects. No setter links it to ImageThumbnailID.
                OnImageIDChanging(value);
                ReportPropertyChanging("ImageID");
                _ImageID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ImageID");
                OnImageIDChanged();
            }
        }
        private Nullable<int> _ImageID;
        partial void OnImageIDChanging(Nullable<int> value);
        partial void OnImageIDChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Nato_a {
            get {
                return _Nato_a;
            }
            set {
                // The underscore is part of the model property name and must appear the same way
                // in the reported string.
                OnNato_aChanging(value);
                ReportPropertyChanging("Nato_a");
                _Nato_a = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nato_a");
                OnNato_aChanged();
            }
        }
        private string _Nato_a;
        partial void OnNato_aChanging(string value);
        partial void OnNato_aChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Nato_prov {
            get {
                return _Nato_prov;
            }
            set {
                // Nullable text, stored apart from Nato_a.
                OnNato_provChanging(value);
                ReportPropertyChanging("Nato_prov");
                _Nato_prov = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nato_prov");
                OnNato_provChanged();
            }
        }
        private string _Nato_prov;
        partial void OnNato_provChanging(string value);
        partial void OnNato_provChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Docum_identita {
            get {
                return _Docum_identita;
            }
            set {
                // Free text stored as given.
                OnDocum_identitaChanging(value);
                ReportPropertyChanging("Docum_identita");
                _Docum_identita = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Docum_identita");
                OnDocum_identitaChanged();
            }
        }
        private string _Docum_identita;
        partial void OnDocum_identitaChanging(string value);
        partial void OnDocum_identitaChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Patente {
            get {
                return _Patente;
            }
            set {
                // Nullable text with no format check.
                OnPatenteChanging(value);
                ReportPropertyChanging("Patente");
                _Patente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Patente");
                OnPatenteChanged();
            }
        }
        private string _Patente;
        partial void OnPatenteChanging(string value);
        partial void OnPatenteChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataEmissDocRic {
            get {
                return _DataEmissDocRic;
            }
            set {
                // Nullable DateTime. No check ties it to DataNascita or any other date.
                OnDataEmissDocRicChanging(value);
                ReportPropertyChanging("DataEmissDocRic");
                _DataEmissDocRic = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataEmissDocRic");
                OnDataEmissDocRicChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataEmissDocRic;
        partial void OnDataEmissDocRicChanging(Nullable<global::System.DateTime> value);
        partial void OnDataEmissDocRicChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool WebSyncEnabled {
            get {
                return _WebSyncEnabled;
            }
            set {
                // A required bool set by CreatetabClienti. Unlike ConsensoEmail, it has no null
                // state.
                OnWebSyncEnabledChanging(value);
                ReportPropertyChanging("WebSyncEnabled");
                _WebSyncEnabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebSyncEnabled");
                OnWebSyncEnabledChanged();
            }
        }
        /// <summary>
        /// Starts as false until the factory or the setter assigns it.
        /// </summary>
        private bool _WebSyncEnabled;
        partial void OnWebSyncEnabledChanging(bool value);
        partial void OnWebSyncEnabledChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string WebUsername {
            get {
                return _WebUsername;
            }
            set {
                // WebUsername, WebProfileUrl and WebContactCode are independent nullable strings.
                // Nothing here requires them to be set when WebSyncEnabled is true.
                OnWebUsernameChanging(value);
                ReportPropertyChanging("WebUsername");
                _WebUsername = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebUsername");
                OnWebUsernameChanged();
            }
        }
        private string _WebUsername;
        partial void OnWebUsernameChanging(string value);
        partial void OnWebUsernameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string WebProfileUrl {
            get {
                return _WebProfileUrl;
            }
            set {
                // Text, not a Uri, and no format check is made.
                OnWebProfileUrlChanging(value);
                ReportPropertyChanging("WebProfileUrl");
                _WebProfileUrl = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebProfileUrl");
                OnWebProfileUrlChanged();
            }
        }
        private string _WebProfileUrl;
        partial void OnWebProfileUrlChanging(string value);
        partial void OnWebProfileUrlChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string WebContactCode {
            get {
                return _WebContactCode;
            }
            set {
                // Nullable text stored as given.
                OnWebContactCodeChanging(value);
                ReportPropertyChanging("WebContactCode");
                _WebContactCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebContactCode");
                OnWebContactCodeChanged();
            }
        }
        private string _WebContactCode;
        partial void OnWebContactCodeChanging(string value);
        partial void OnWebContactCodeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> ConsensoEmail {
            get {
                return _ConsensoEmail;
            }
            set {
                // A tri-state flag that is null on new objects, because the factory does not set
                // it.
                OnConsensoEmailChanging(value);
                ReportPropertyChanging("ConsensoEmail");
                _ConsensoEmail = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ConsensoEmail");
                OnConsensoEmailChanged();
            }
        }
        private Nullable<bool> _ConsensoEmail;
        partial void OnConsensoEmailChanging(Nullable<bool> value);
        partial void OnConsensoEmailChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_TabArticoliFornitori_tabClienti", "TabArticoliFornitori")]
        public EntityCollection<Due.Data.TabArticoliFornitori> TabArticoliFornitoris {
            // The attributes above leave this collection out of XML and SOAP serialization but
            // include it in DataContract serialization. There, IsReference=true on the class lets
            // related objects refer back to this same instance without an endless cycle.
            get {
                // Looks up the collection by relationship name and target role. The first call
                // creates an empty EntityCollection, and later calls return the same one. When the
                // entity is attached, the collection can be filled with Load() or by related
                // objects the context already tracks.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Due.Data.TabArticoliFornitori>("Due.Data.FK_TabArticoliFornitori_tabClienti", "TabArticoliFornitori");
            }
            // Ordinary code does not need this setter, because items are added and removed through
            // the collection the getter returns.
            set {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null collection is passed to InitializeRelatedCollection with the same
                // relationship and role strings as the getter, which lets deserialization reattach
                // the related objects.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Due.Data.TabArticoliFornitori>("Due.Data.FK_TabArticoliFornitori_tabClienti", "TabArticoliFornitori", value);
                }
            }
        }
    }
    #endregion

    #endregion

}
