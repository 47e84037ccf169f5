/*
 * Defines tabPersonale, an Entity Framework entity class that the EDM attributes map to the entity
 * type of the same name in the Due.Data model. Each mapped scalar is a public property over a
 * private backing field. Each setter wraps its field write in ReportPropertyChanging and
 * ReportPropertyChanged, so the EntityObject base can notify an attached ObjectContext's change
 * tracker and raise PropertyChanged. The static factory builds a detached instance with only the
 * key set, and callers fill in the rest afterwards. Only the Id setter skips notification when the
 * value is unchanged; every other setter reports even when the same value is assigned again. With
 * DataContract IsReference=true, an instance that appears twice in one serialized graph is written
 * once and then referenced.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Due.Data
{
    #region Entities

    /// <summary>
    /// The type of personale.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabPersonale")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabPersonale : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new tabPersonale object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static tabPersonale CreatetabPersonale(global::System.Int32 id)
        {
            // A new instance is not attached to any ObjectContext. The notifications raised while
            // setting Id below therefore reach no change tracker; the entity is tracked only after
            // a caller adds or attaches it.
            tabPersonale tabPersonale = new tabPersonale();
            // Assigning through the property, not the field, runs the key setter's equality guard.
            // CreatetabPersonale(0) finds _Id already 0 and raises no events, while
            // CreatetabPersonale(42) reports one Id change, from 0 to 42.
            tabPersonale.Id = id;
            // Every other member keeps its default, which is null for each string and nullable
            // property, so the returned entity carries nothing but its key.
            return tabPersonale;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// The id field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            // Returns the stored key. A default-constructed instance yields 0 until the factory or
            // a caller assigns a value.
            get
            {
                return _Id;
            }
            // The key setter is the only one in the class with an equality guard; assigning the
            // current key again, such as 7 to an entity whose Id is already 7, raises neither
            // event and leaves the field as it is.
            set
            {
                // The change tracker treats key members of tracked entities as not editable. This
                // guard lets code write back an unchanged key without sending any change notice
                // for the key at all.
                if (_Id != value)
                {
                    // Changing is reported before the write so the tracker can capture the old
                    // value as the original; if the field were written first, the tracker would
                    // see the new value as the original.
                    ReportPropertyChanging("Id");
                    // For Int32, SetValidValue has no null case to reject and returns the value as
                    // given, so any integer, including 0 or a negative number, becomes the key.
                    _Id = StructuralObject.SetValidValue(value);
                    // Raises PropertyChanged and tells the tracker the write is done. The text
                    // "Id" must match the mapped property name exactly, because the tracker finds
                    // the member by this string.
                    ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It is a plain Int32, not nullable, so it starts at 0
        /// rather than null.
        /// </summary>
        private global::System.Int32 _Id;
    
        /// <summary>
        /// The Indirizzo field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Indirizzo
        {
            // DataContractSerializer reads each member through its getter because DataMember sits
            // on the property. On deserialization it writes back through the setters, so their
            // notifications run then as well.
            get
            {
                return _Indirizzo;
            }
            // With no equality guard here, assigning the same address twice raises both events
            // both times.
            set
            {
                ReportPropertyChanging("Indirizzo");
                // The second argument, true, lets SetValidValue accept null, matching
                // IsNullable=true on the attribute. Passing false would make a null assignment
                // throw a constraint exception instead of storing it.
                _Indirizzo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Indirizzo");
            }
        }
        /// <summary>
        /// Starts as null and stays null until assigned, whether the instance came from the factory
        /// or from the default constructor.
        /// </summary>
        private global::System.String _Indirizzo;
    
        /// <summary>
        /// The CAP field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CAP
        {
            get
            {
                return _CAP;
            }
            // Like every string setter below, this one stores the text verbatim, with no trimming,
            // length limit or format check.
            set
            {
                ReportPropertyChanging("CAP");
                // Because the value is passed through unchanged, an empty string and null remain
                // distinct stored values.
                _CAP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CAP");
            }
        }
        /// <summary>
        /// Null by default; BinaryFormatter-style serialization, enabled by Serializable on the
        /// class, copies this field directly without going through the setter.
        /// </summary>
        private global::System.String _CAP;
    
        /// <summary>
        /// The Paese field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Paese
        {
            get
            {
                return _Paese;
            }
            // Every setter keeps the same order: Changing, then the write, then Changed. A
            // property added by hand needs this pair around its write, with its own name in both
            // calls.
            set
            {
                ReportPropertyChanging("Paese");
                _Paese = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Paese");
            }
        }
        /// <summary>
        /// Null until set; the class keeps no link between this value and the other address
        /// members.
        /// </summary>
        private global::System.String _Paese;
    
        /// <summary>
        /// The Provincia field
        /// </summary>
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
                // The string passed to both calls is the only link between this setter and the
                // model property. A typo would make the tracker miss or reject the change.
                ReportPropertyChanging("Provincia");
                _Provincia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Provincia");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _Provincia;
    
        /// <summary>
        /// The Telefono field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Telefono
        {
            get
            {
                return _Telefono;
            }
            // Any string is accepted here, including an empty one; any format rule has to be
            // enforced before the assignment.
            set
            {
                ReportPropertyChanging("Telefono");
                _Telefono = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefono");
            }
        }
        /// <summary>
        /// Null by default, independent of Fax and Cellulare, which are stored separately.
        /// </summary>
        private global::System.String _Telefono;
    
        /// <summary>
        /// The Fax field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                ReportPropertyChanging("Fax");
                // Stored as given; the setter does not check the text against Telefono or
                // Cellulare.
                _Fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _Fax;
    
        /// <summary>
        /// The Cellulare field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cellulare
        {
            get
            {
                return _Cellulare;
            }
            // Same pattern as the other nullable strings: null is allowed, and both events fire on
            // every assignment.
            set
            {
                ReportPropertyChanging("Cellulare");
                _Cellulare = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cellulare");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _Cellulare;
    
        /// <summary>
        /// The EMail field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMail
        {
            get
            {
                return _EMail;
            }
            // Text is stored unchanged; no pattern is checked, so a value without any particular
            // structure is still kept.
            set
            {
                ReportPropertyChanging("EMail");
                _EMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMail");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _EMail;
    
        /// <summary>
        /// The CostoOrario field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> CostoOrario
        {
            get
            {
                return _CostoOrario;
            }
            // Nullable Double setter: SetValidValue passes the value through, so null, 0, negative
            // numbers and NaN are all stored as given.
            set
            {
                ReportPropertyChanging("CostoOrario");
                _CostoOrario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoOrario");
            }
        }
        /// <summary>
        /// Null means no value was set; this is distinct from 0.0, which is a stored number.
        /// </summary>
        private global::System.Nullable<global::System.Double> _CostoOrario;
    
        /// <summary>
        /// The DataCreaz field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            // DataCreaz and OraCreaz are two independent nullable DateTime members. Nothing in
            // this class fills them, combines them or keeps them in step, so one can hold a value
            // while the other is null.
            set
            {
                ReportPropertyChanging("DataCreaz");
                // The DateTime passes through unchanged, including its date part, time part and
                // Kind; no rounding or truncation happens here.
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataCreaz;
    
        /// <summary>
        /// The OraCreaz field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            // Stored separately from DataCreaz. A caller that needs one instant has to combine the
            // two values itself.
            set
            {
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _OraCreaz;
    
        /// <summary>
        /// The DataAgg field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            // DataAgg and OraAgg follow the same split as DataCreaz and OraCreaz, and the class
            // does not update either one on its own when other properties change.
            set
            {
                ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        /// <summary>
        /// Backing field, null by default; setting other properties never touches it.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataAgg;
    
        /// <summary>
        /// The OraAgg field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            // Independent of DataAgg; assigning one leaves the other as it was.
            set
            {
                ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _OraAgg;
    
        /// <summary>
        /// The Cognome field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Cognome
        {
            get
            {
                return _Cognome;
            }
            // Both events fire even when the same text is assigned again, because string setters
            // compare nothing before writing.
            set
            {
                ReportPropertyChanging("Cognome");
                _Cognome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Cognome");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _Cognome;
    
        /// <summary>
        /// The Nome field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nome
        {
            get
            {
                return _Nome;
            }
            // Stored apart from Cognome; the class builds no combined value from the two.
            set
            {
                ReportPropertyChanging("Nome");
                _Nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nome");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _Nome;
    
        /// <summary>
        /// The matricola field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String matricola
        {
            get
            {
                return _matricola;
            }
            // The lowercase name is used as it stands, in the property and in both notification
            // strings. The tracker matches it by exact text, so all three must change together
            // with the model.
            set
            {
                ReportPropertyChanging("matricola");
                _matricola = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("matricola");
            }
        }
        /// <summary>
        /// Backing field, null by default; the class does not enforce uniqueness across instances.
        /// </summary>
        private global::System.String _matricola;
    
        /// <summary>
        /// The DataNascita field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataNascita
        {
            get
            {
                return _DataNascita;
            }
            // A nullable DateTime with no range check, so any DateTime value, past or future, is
            // accepted.
            set
            {
                ReportPropertyChanging("DataNascita");
                _DataNascita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataNascita");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataNascita;
    
        /// <summary>
        /// The LuogoNascita field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LuogoNascita
        {
            get
            {
                return _LuogoNascita;
            }
            // Free text with no check against DataNascita or any other member.
            set
            {
                ReportPropertyChanging("LuogoNascita");
                _LuogoNascita = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LuogoNascita");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _LuogoNascita;
    
        /// <summary>
        /// The DataAssunzione field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAssunzione
        {
            get
            {
                return _DataAssunzione;
            }
            // Not compared with DataCessazione or any other date, so the stored dates can be in
            // any order.
            set
            {
                ReportPropertyChanging("DataAssunzione");
                _DataAssunzione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAssunzione");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataAssunzione;
    
        /// <summary>
        /// The TitoloStudio field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TitoloStudio
        {
            get
            {
                return _TitoloStudio;
            }
            // Stored verbatim; empty and null stay distinct.
            set
            {
                ReportPropertyChanging("TitoloStudio");
                _TitoloStudio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TitoloStudio");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _TitoloStudio;
    
        /// <summary>
        /// The Istituto field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Istituto
        {
            get
            {
                return _Istituto;
            }
            // Same nullable string pattern as the other text members.
            set
            {
                ReportPropertyChanging("Istituto");
                _Istituto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Istituto");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _Istituto;
    
        /// <summary>
        /// The NotePersonale field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NotePersonale
        {
            get
            {
                return _NotePersonale;
            }
            // Any length of text is accepted here; any column limit applies only when the store
            // saves it.
            set
            {
                ReportPropertyChanging("NotePersonale");
                _NotePersonale = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NotePersonale");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _NotePersonale;
    
        /// <summary>
        /// The TipoContratto field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TipoContratto
        {
            get
            {
                return _TipoContratto;
            }
            // A nullable integer with no range check. The numbers it holds get their meaning
            // outside this class, and null is distinct from 0.
            set
            {
                ReportPropertyChanging("TipoContratto");
                _TipoContratto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoContratto");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _TipoContratto;
    
        /// <summary>
        /// The Scadenza1 field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Scadenza1
        {
            get
            {
                return _Scadenza1;
            }
            // Held as a string, not a DateTime, so assignment does no parsing or date validation.
            set
            {
                ReportPropertyChanging("Scadenza1");
                _Scadenza1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Scadenza1");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _Scadenza1;
    
        /// <summary>
        /// The Scadenza2 field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Scadenza2
        {
            get
            {
                return _Scadenza2;
            }
            // Same as Scadenza1: the text is stored without interpretation.
            set
            {
                ReportPropertyChanging("Scadenza2");
                _Scadenza2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Scadenza2");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _Scadenza2;
    
        /// <summary>
        /// The DataCessazione field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataCessazione
        {
            get
            {
                return _DataCessazione;
            }
            // A nullable DateTime with no check against DataAssunzione; a value earlier than that
            // date is still stored.
            set
            {
                ReportPropertyChanging("DataCessazione");
                _DataCessazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCessazione");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataCessazione;
    
        /// <summary>
        /// The dataL field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataL
        {
            get
            {
                return _dataL;
            }
            // The lowercase name is used as it stands, in the property and in both notification
            // strings.
            set
            {
                ReportPropertyChanging("dataL");
                _dataL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataL");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _dataL;
    
        /// <summary>
        /// The AssegnoNF field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AssegnoNF
        {
            get
            {
                return _AssegnoNF;
            }
            // Stored as text, so no numeric parsing or range check applies.
            set
            {
                ReportPropertyChanging("AssegnoNF");
                _AssegnoNF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AssegnoNF");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _AssegnoNF;
    
        /// <summary>
        /// The Detrazioni field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Detrazioni
        {
            get
            {
                return _Detrazioni;
            }
            // Stored as text with no parsing.
            set
            {
                ReportPropertyChanging("Detrazioni");
                _Detrazioni = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Detrazioni");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _Detrazioni;
    
        /// <summary>
        /// The CodiceFiscale field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceFiscale
        {
            get
            {
                return _CodiceFiscale;
            }
            // No length or checksum validation happens here; the text is stored exactly as given.
            set
            {
                ReportPropertyChanging("CodiceFiscale");
                _CodiceFiscale = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceFiscale");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _CodiceFiscale;
    
        /// <summary>
        /// The Piva field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Piva
        {
            get
            {
                return _Piva;
            }
            // Stored independently of CodiceFiscale; the class does not require either one.
            set
            {
                ReportPropertyChanging("Piva");
                _Piva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Piva");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _Piva;
    
        /// <summary>
        /// The IDCDC field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> IDCDC
        {
            get
            {
                return _IDCDC;
            }
            // A plain nullable integer with no navigation property in this class. Setting it loads
            // nothing and does not check that a matching row exists.
            set
            {
                ReportPropertyChanging("IDCDC");
                _IDCDC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDCDC");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _IDCDC;
    
        /// <summary>
        /// The idUtente field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idUtente
        {
            get
            {
                return _idUtente;
            }
            // Like IDCDC, only a number is stored; the class does not resolve any related entity.
            set
            {
                ReportPropertyChanging("idUtente");
                _idUtente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idUtente");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _idUtente;
    
        /// <summary>
        /// The Provvigione1 field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Provvigione1
        {
            get
            {
                return _Provvigione1;
            }
            // A nullable Double stored as given, so negative values and values above 100 are not
            // rejected.
            set
            {
                ReportPropertyChanging("Provvigione1");
                _Provvigione1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Provvigione1");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Provvigione1;
    
        /// <summary>
        /// The Provvigione2 field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Provvigione2
        {
            get
            {
                return _Provvigione2;
            }
            // Independent of Provvigione1; nothing here sums or compares the two.
            set
            {
                ReportPropertyChanging("Provvigione2");
                _Provvigione2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Provvigione2");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Provvigione2;
    
        /// <summary>
        /// The VisualizzaTMK field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> VisualizzaTMK
        {
            get
            {
                return _VisualizzaTMK;
            }
            // Nullable Boolean with three states: null, true and false. A test such as
            // VisualizzaTMK == true yields false for null, while reading .Value on null throws
            // InvalidOperationException.
            set
            {
                ReportPropertyChanging("VisualizzaTMK");
                _VisualizzaTMK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VisualizzaTMK");
            }
        }
        /// <summary>
        /// Backing field, null by default; callers must decide how null is treated.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _VisualizzaTMK;
    
        /// <summary>
        /// The VisualizzaAPPUNTAMENTI field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> VisualizzaAPPUNTAMENTI
        {
            get
            {
                return _VisualizzaAPPUNTAMENTI;
            }
            // Same three-state flag pattern as VisualizzaTMK.
            set
            {
                ReportPropertyChanging("VisualizzaAPPUNTAMENTI");
                _VisualizzaAPPUNTAMENTI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VisualizzaAPPUNTAMENTI");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _VisualizzaAPPUNTAMENTI;
    
        /// <summary>
        /// The VisualizzaCommesse field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> VisualizzaCommesse
        {
            get
            {
                return _VisualizzaCommesse;
            }
            // Three-state flag; assigning false reports a change even when the field already holds
            // false.
            set
            {
                ReportPropertyChanging("VisualizzaCommesse");
                _VisualizzaCommesse = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VisualizzaCommesse");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _VisualizzaCommesse;
    
        /// <summary>
        /// The Agente field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Agente
        {
            get
            {
                return _Agente;
            }
            // Agente, Titolare, Dipendente and Esterno are stored independently. The class does
            // not keep them mutually consistent, so any combination, including all null, can be
            // stored.
            set
            {
                ReportPropertyChanging("Agente");
                _Agente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Agente");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _Agente;
    
        /// <summary>
        /// The VisualizzaQualita field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> VisualizzaQualita
        {
            get
            {
                return _VisualizzaQualita;
            }
            // Three-state flag stored without any link to the other Visualizza members.
            set
            {
                ReportPropertyChanging("VisualizzaQualita");
                _VisualizzaQualita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VisualizzaQualita");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _VisualizzaQualita;
    
        /// <summary>
        /// The Titolare field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Titolare
        {
            get
            {
                return _Titolare;
            }
            // No check against Dipendente or Esterno happens here.
            set
            {
                ReportPropertyChanging("Titolare");
                _Titolare = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Titolare");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _Titolare;
    
        /// <summary>
        /// The Dipendente field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Dipendente
        {
            get
            {
                return _Dipendente;
            }
            // Assigning true does not clear Titolare or Esterno.
            set
            {
                ReportPropertyChanging("Dipendente");
                _Dipendente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Dipendente");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _Dipendente;
    
        /// <summary>
        /// The Esterno field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Esterno
        {
            get
            {
                return _Esterno;
            }
            // Same independent three-state flag as the others.
            set
            {
                ReportPropertyChanging("Esterno");
                _Esterno = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Esterno");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _Esterno;
    
        /// <summary>
        /// The UtenteUltimoAccesso field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            // Free text stored verbatim; nothing in this class updates it on its own.
            set
            {
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.String _UtenteUltimoAccesso;
    
        /// <summary>
        /// The OreOrdinario field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> OreOrdinario
        {
            get
            {
                return _OreOrdinario;
            }
            // OreOrdinario and MinutiOrdinario are separate Int64 values with no carry between
            // them. A MinutiOrdinario of 90 stays 90; it is not turned into 1 in OreOrdinario and
            // 30 here.
            set
            {
                ReportPropertyChanging("OreOrdinario");
                _OreOrdinario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OreOrdinario");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _OreOrdinario;
    
        /// <summary>
        /// The MinutiOrdinario field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> MinutiOrdinario
        {
            get
            {
                return _MinutiOrdinario;
            }
            // No range check applies, so values of 60 or more, and negative values, are stored as
            // given.
            set
            {
                ReportPropertyChanging("MinutiOrdinario");
                _MinutiOrdinario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinutiOrdinario");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _MinutiOrdinario;
    
        /// <summary>
        /// The idSquadra field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idSquadra
        {
            get
            {
                return _idSquadra;
            }
            // A plain nullable integer; no related entity is loaded or checked when it is set.
            set
            {
                ReportPropertyChanging("idSquadra");
                _idSquadra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSquadra");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _idSquadra;
    
        /// <summary>
        /// The idGruppo field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idGruppo
        {
            get
            {
                return _idGruppo;
            }
            // Same as idSquadra: only the number is stored.
            set
            {
                ReportPropertyChanging("idGruppo");
                _idGruppo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idGruppo");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _idGruppo;
    
        /// <summary>
        /// The PrezzoOrarioImponibile field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> PrezzoOrarioImponibile
        {
            get
            {
                return _PrezzoOrarioImponibile;
            }
            // PrezzoOrarioImponibile and PrezzoOrarioImporto are two independent Doubles. Nothing
            // here derives one from the other, so they can disagree.
            set
            {
                ReportPropertyChanging("PrezzoOrarioImponibile");
                _PrezzoOrarioImponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoOrarioImponibile");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Double> _PrezzoOrarioImponibile;
    
        /// <summary>
        /// The Tecnico field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Tecnico
        {
            get
            {
                return _Tecnico;
            }
            // Three-state flag, independent of Agente, Dipendente and the other role flags.
            set
            {
                ReportPropertyChanging("Tecnico");
                _Tecnico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tecnico");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _Tecnico;
    
        /// <summary>
        /// The PrezzoOrarioImporto field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> PrezzoOrarioImporto
        {
            get
            {
                return _PrezzoOrarioImporto;
            }
            // Stored as given; setting it does not update PrezzoOrarioImponibile.
            set
            {
                ReportPropertyChanging("PrezzoOrarioImporto");
                _PrezzoOrarioImporto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrezzoOrarioImporto");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Double> _PrezzoOrarioImporto;
    
        /// <summary>
        /// The WebPlanner field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> WebPlanner
        {
            get
            {
                return _WebPlanner;
            }
            // Three-state flag; code that reads it with == true treats null the same as false.
            set
            {
                ReportPropertyChanging("WebPlanner");
                _WebPlanner = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WebPlanner");
            }
        }
        /// <summary>
        /// Backing field, null by default.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _WebPlanner;
    
        /// <summary>
        /// The MaxAppPerFasciaOraria field
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MaxAppPerFasciaOraria
        {
            get
            {
                return _MaxAppPerFasciaOraria;
            }
            // A nullable integer with no range check. Zero and negative numbers are accepted, and
            // null stays distinct from 0.
            set
            {
                ReportPropertyChanging("MaxAppPerFasciaOraria");
                // SetValidValue returns the nullable value as given, and the pair of reports
                // around this write follows the same Changing-then-Changed order as every setter
                // above.
                _MaxAppPerFasciaOraria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxAppPerFasciaOraria");
            }
        }
        /// <summary>
        /// Backing field, null by default; a new entity from the factory leaves it unset.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _MaxAppPerFasciaOraria;

        #endregion

    
    }

    #endregion

    
}
