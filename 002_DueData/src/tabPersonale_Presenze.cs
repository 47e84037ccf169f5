/*
 * Maps one row of the tabPersonale_Presenze entity onto an Entity Framework EntityObject, with id
 * as its non-nullable key and every other column nullable. Each setter passes the write through
 * StructuralObject.SetValidValue between ReportPropertyChanging and ReportPropertyChanged, so the
 * change tracker sees the old and new values in that order. Two parallel groups of columns, one
 * with the _Teorica suffix and one without, each hold a start and an end as full DateTime values,
 * a date, and start and end times as strings. Hours and minutes are kept in separate fields for
 * three categories. The class keeps none of these fields consistent with one another; callers must
 * do that.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Due.Data
{
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabPersonale_Presenze")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class tabPersonale_Presenze : EntityObject
    {
        /// <summary>
        /// Creates an instance with only id set. For example, CreatetabPersonale_Presenze(7) yields
        /// id 7 and null in every other property, including the audit columns.
        /// </summary>
        public static tabPersonale_Presenze CreatetabPersonale_Presenze(long id)
        {
            return new tabPersonale_Presenze() { id = id};
        }
        private long _id;
        /// <summary>
        /// The sole key column. It is a plain long, so a new instance holds 0 until the factory or
        /// a caller sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long id
        {
            get
            {
                return _id;
            }
            set
            {
                // Reassigning the same key is a no-op. Entity Framework rejects a reported change
                // to the key of a tracked entity, and this guard keeps such redundant assignments
                // from raising one.
                if (_id != value)
                {
                    // Changing must come before the write and Changed after it, so the tracker can
                    // capture the original value before the field is overwritten.
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private Nullable<long> _IdPersonale;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> IdPersonale
        {
            get
            {
                return _IdPersonale;
            }
            set
            {
                // No equality check here or in any setter below, so assigning an unchanged value
                // still raises both notifications.
                ReportPropertyChanging("IdPersonale");
                _IdPersonale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdPersonale");
            }
        }
        private Nullable<long> _idTipoPresenza;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idTipoPresenza
        {
            get
            {
                return _idTipoPresenza;
            }
            set
            {
                ReportPropertyChanging("idTipoPresenza");
                _idTipoPresenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoPresenza");
            }
        }
        /// <summary>
        /// The _Teorica start and end are full DateTime values, independent of DataPresenza_Teorica
        /// and of the string times below. Setting one updates none of the others, so a start of
        /// 08:00 can sit beside an OraInizio_Teorica of "09:00" if callers let it.
        /// </summary>
        private Nullable<global::System.DateTime> _DataPresenzaOraInizio_Teorica;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenzaOraInizio_Teorica
        {
            get
            {
                return _DataPresenzaOraInizio_Teorica;
            }
            set
            {
                ReportPropertyChanging("DataPresenzaOraInizio_Teorica");
                _DataPresenzaOraInizio_Teorica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenzaOraInizio_Teorica");
            }
        }
        private Nullable<global::System.DateTime> _DataPresenzaOraFine_Teorica;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenzaOraFine_Teorica
        {
            get
            {
                return _DataPresenzaOraFine_Teorica;
            }
            set
            {
                ReportPropertyChanging("DataPresenzaOraFine_Teorica");
                _DataPresenzaOraFine_Teorica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenzaOraFine_Teorica");
            }
        }
        private Nullable<global::System.DateTime> _DataPresenza_Teorica;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenza_Teorica
        {
            get
            {
                return _DataPresenza_Teorica;
            }
            set
            {
                ReportPropertyChanging("DataPresenza_Teorica");
                _DataPresenza_Teorica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenza_Teorica");
            }
        }
        /// <summary>
        /// The time is held as text, and the setter checks neither format nor content. Any string,
        /// empty or not, is stored, and true lets null through to clear it.
        /// </summary>
        private string _OraInizio_Teorica;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OraInizio_Teorica
        {
            get
            {
                return _OraInizio_Teorica;
            }
            set
            {
                ReportPropertyChanging("OraInizio_Teorica");
                _OraInizio_Teorica = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OraInizio_Teorica");
            }
        }
        private string _OraFine_Teorica;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OraFine_Teorica
        {
            get
            {
                return _OraFine_Teorica;
            }
            set
            {
                ReportPropertyChanging("OraFine_Teorica");
                _OraFine_Teorica = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OraFine_Teorica");
            }
        }
        /// <summary>
        /// Counterparts of the _Teorica columns, with the same types. They are stored separately,
        /// so filling these leaves the _Teorica values untouched and the two groups can be
        /// compared.
        /// </summary>
        private Nullable<global::System.DateTime> _DataPresenzaOraInizio;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenzaOraInizio
        {
            get
            {
                return _DataPresenzaOraInizio;
            }
            set
            {
                ReportPropertyChanging("DataPresenzaOraInizio");
                _DataPresenzaOraInizio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenzaOraInizio");
            }
        }
        private Nullable<global::System.DateTime> _DataPresenzaOraFine;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenzaOraFine
        {
            get
            {
                return _DataPresenzaOraFine;
            }
            set
            {
                ReportPropertyChanging("DataPresenzaOraFine");
                _DataPresenzaOraFine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenzaOraFine");
            }
        }
        private Nullable<global::System.DateTime> _DataPresenza;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataPresenza
        {
            get
            {
                return _DataPresenza;
            }
            set
            {
                ReportPropertyChanging("DataPresenza");
                _DataPresenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataPresenza");
            }
        }
        private string _OraInizio;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OraInizio
        {
            get
            {
                return _OraInizio;
            }
            set
            {
                ReportPropertyChanging("OraInizio");
                _OraInizio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OraInizio");
            }
        }
        /// <summary>
        /// Like OraInizio, a free-form nullable string with no check that it follows OraInizio in
        /// time.
        /// </summary>
        private string _OraFine;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OraFine
        {
            get
            {
                return _OraFine;
            }
            set
            {
                ReportPropertyChanging("OraFine");
                _OraFine = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OraFine");
            }
        }
        private string _Descrizione;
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
                _Descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
            }
        }
        /// <summary>
        /// Hours and minutes are separate long values, and none of the four setters normalizes
        /// them. For example, OreOrdinario 1 with MinutiOrdinario 90 is stored as is, not as 2 and
        /// 30, so a total must be computed as hours times 60 plus minutes.
        /// </summary>
        private Nullable<long> _OreOrdinario;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> OreOrdinario
        {
            get
            {
                return _OreOrdinario;
            }
            set
            {
                ReportPropertyChanging("OreOrdinario");
                _OreOrdinario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OreOrdinario");
            }
        }
        private Nullable<long> _MinutiOrdinario;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> MinutiOrdinario
        {
            get
            {
                return _MinutiOrdinario;
            }
            set
            {
                ReportPropertyChanging("MinutiOrdinario");
                _MinutiOrdinario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinutiOrdinario");
            }
        }
        /// <summary>
        /// Same split as the ordinario pair. Negative values are also accepted, since SetValidValue
        /// on a long returns it unchanged.
        /// </summary>
        private Nullable<long> _OreStraordinario;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> OreStraordinario
        {
            get
            {
                return _OreStraordinario;
            }
            set
            {
                ReportPropertyChanging("OreStraordinario");
                _OreStraordinario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OreStraordinario");
            }
        }
        private Nullable<long> _MinutiStraordinario;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> MinutiStraordinario
        {
            get
            {
                return _MinutiStraordinario;
            }
            set
            {
                ReportPropertyChanging("MinutiStraordinario");
                _MinutiStraordinario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinutiStraordinario");
            }
        }
        /// <summary>
        /// DataCreaz and DataAgg are not stamped automatically on insert or update; whatever saves
        /// the entity must assign them.
        /// </summary>
        private Nullable<global::System.DateTime> _DataCreaz;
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
        private Nullable<global::System.DateTime> _DataAgg;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg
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
        private string _UtenteUltimoAccesso;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UtenteUltimoAccesso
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
        /// <summary>
        /// Despite its name this is a nullable string, not a bool, so any text is accepted; callers
        /// must agree on the values they write.
        /// </summary>
        private string _IsMattinoPomeriggio;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IsMattinoPomeriggio
        {
            get
            {
                return _IsMattinoPomeriggio;
            }
            set
            {
                ReportPropertyChanging("IsMattinoPomeriggio");
                _IsMattinoPomeriggio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IsMattinoPomeriggio");
            }
        }
        /// <summary>
        /// Unlike the ordinario and straordinario pairs, OreAltro and MinutiAltro are doubles.
        /// Adding them to the long fields needs a conversion, and a fractional value such as 0.5
        /// hours is kept rather than truncated.
        /// </summary>
        private Nullable<double> _OreAltro;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> OreAltro
        {
            get
            {
                return _OreAltro;
            }
            set
            {
                ReportPropertyChanging("OreAltro");
                _OreAltro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OreAltro");
            }
        }
        private Nullable<double> _MinutiAltro;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> MinutiAltro
        {
            get
            {
                return _MinutiAltro;
            }
            set
            {
                ReportPropertyChanging("MinutiAltro");
                _MinutiAltro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinutiAltro");
            }
        }
        /// <summary>
        /// UtenteCreaz, like UtenteUltimoAccesso, is a nullable string with no check on its
        /// content. It is set only when a caller assigns it.
        /// </summary>
        private string _UtenteCreaz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UtenteCreaz
        {
            get
            {
                return _UtenteCreaz;
            }
            set
            {
                ReportPropertyChanging("UtenteCreaz");
                _UtenteCreaz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteCreaz");
            }
        }
    }
}
