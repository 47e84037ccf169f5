/*
 * Maps one database row to an Entity Framework entity that an ObjectContext can track, with one
 * property per column and a key property named id. Every property stores its value in a private
 * field. Each setter wraps the write between ReportPropertyChanging and ReportPropertyChanged, so
 * the change tracker sees the old and new values in that order. The static factory builds an
 * instance with only the key filled in. The Serializable and DataContract attributes let the
 * entity be serialized, and IsReference=true keeps shared references intact within an object
 * graph.
 */
namespace Due.Data {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using Due;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabAccontiClienti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabAccontiClienti : EntityObject {
        /// <summary>
        /// Create a new tabAccontiClienti object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static tabAccontiClienti CreatetabAccontiClienti(long id) {
            // Only the key is set here, and every other property keeps its default of null, which
            // agrees with their IsNullable=true mappings. For example, CreatetabAccontiClienti(5)
            // yields id 5, while DescrizioneAcconto, IdCliente and the rest stay null until the
            // caller assigns them.
            tabAccontiClienti tabAccontiClienti = new tabAccontiClienti();
            tabAccontiClienti.id = id;
            return tabAccontiClienti;
        }
        /// <summary>
        /// This is the backing field for the entity key, and it is 0 if the object is built with
        /// new instead of the factory.
        /// </summary>
        private long _id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long id {
            get {
                return this._id;
            }
            set {
                // The equality guard means that assigning the current key again raises no
                // notifications, so only a real change of key goes through the change tracker.
                if ((this._id != value)) {
                    this.ReportPropertyChanging("id");
                    this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private string _DescrizioneAcconto;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DescrizioneAcconto {
            get {
                return this._DescrizioneAcconto;
            }
            set {
                // Unlike id, this setter reports a change on every assignment, even when the new
                // value equals the old one, and the same holds for every property below.
                this.ReportPropertyChanging("DescrizioneAcconto");
                // The true argument tells SetValidValue that null is accepted, matching
                // IsNullable=true; with false, assigning null would throw instead of storing it.
                this._DescrizioneAcconto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DescrizioneAcconto");
            }
        }
        /// <summary>
        /// This is a nullable int, so a row with no value in this column reads back as null rather
        /// than 0.
        /// </summary>
        private Nullable<int> _IdCliente;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdCliente {
            get {
                return this._IdCliente;
            }
            set {
                this.ReportPropertyChanging("IdCliente");
                this._IdCliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdCliente");
            }
        }
        private Nullable<int> _IdDettaglioFattura;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdDettaglioFattura {
            get {
                return this._IdDettaglioFattura;
            }
            set {
                this.ReportPropertyChanging("IdDettaglioFattura");
                this._IdDettaglioFattura = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdDettaglioFattura");
            }
        }
        /// <summary>
        /// This column has the same nullable int shape as IdDettaglioFattura, and the class links
        /// the two in no way, so keeping them consistent is up to the callers.
        /// </summary>
        private Nullable<int> _IdDettaglioFatturaStorno;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IdDettaglioFatturaStorno {
            get {
                return this._IdDettaglioFatturaStorno;
            }
            set {
                this.ReportPropertyChanging("IdDettaglioFatturaStorno");
                this._IdDettaglioFatturaStorno = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdDettaglioFatturaStorno");
            }
        }
        /// <summary>
        /// The value is held as a binary floating-point double, so sums of amounts can carry
        /// rounding error; for example, 0.1 + 0.2 does not equal 0.3 exactly.
        /// </summary>
        private Nullable<double> _ImportoAcconto;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ImportoAcconto {
            get {
                return this._ImportoAcconto;
            }
            set {
                this.ReportPropertyChanging("ImportoAcconto");
                this._ImportoAcconto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImportoAcconto");
            }
        }
        /// <summary>
        /// Nothing in this class fills this timestamp or DataAgg automatically, so callers must set
        /// both or they stay null.
        /// </summary>
        private Nullable<global::System.DateTime> _DataCreaz;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataCreaz {
            get {
                return this._DataCreaz;
            }
            set {
                this.ReportPropertyChanging("DataCreaz");
                this._DataCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg {
            get {
                return this._DataAgg;
            }
            set {
                this.ReportPropertyChanging("DataAgg");
                this._DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private string _UtenteUltimoAccesso;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UtenteUltimoAccesso {
            get {
                return this._UtenteUltimoAccesso;
            }
            set {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                // As with DescrizioneAcconto, null is accepted here because of the true argument.
                this._UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        /// <summary>
        /// Unlike IdCliente and the other link columns, this one is a 64-bit Nullable&lt;long&gt;,
        /// the same width as the key id.
        /// </summary>
        private Nullable<long> _idDestinazione;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idDestinazione {
            get {
                return this._idDestinazione;
            }
            set {
                this.ReportPropertyChanging("idDestinazione");
                this._idDestinazione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idDestinazione");
            }
        }
    }
}
