/*
 * Maps one row of the tabPrezziVendita entity type in the Due.Data model to an Entity Framework
 * EntityObject, identified by a five-part integer key: IdListino, IdArticolo, idVariante1,
 * idVariante2 and idVariante3. CreatetabPrezziVendita fills in only those key parts, and every
 * other scalar starts out null. Each setter calls ReportPropertyChanging, stores the value through
 * StructuralObject.SetValidValue, then calls ReportPropertyChanged, so the context's change
 * tracker and any PropertyChanged listeners see the edit. Key setters skip all three steps when
 * the value is unchanged, while the other setters run them on every assignment. Four numbered
 * Storico groups repeat the columns from Imponibile to idListinoAcq, each adding its own date. A
 * navigation property and its EntityReference reach the related TabTipoListini through one
 * relationship name.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Due.Data
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabPrezziVendita")]
    [DataContractAttribute(IsReference=true)]
    public class tabPrezziVendita : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabPrezziVendita object.
        /// </summary>
        /// <param name="idListino">Initial value of the IdListino property.</param>
        /// <param name="idArticolo">Initial value of the IdArticolo property.</param>
        /// <param name="idVariante1">Initial value of the idVariante1 property.</param>
        /// <param name="idVariante2">Initial value of the idVariante2 property.</param>
        /// <param name="idVariante3">Initial value of the idVariante3 property.</param>
        public static tabPrezziVendita CreatetabPrezziVendita(global::System.Int32 idListino, global::System.Int32 idArticolo, global::System.Int32 idVariante1, global::System.Int32 idVariante2, global::System.Int32 idVariante3)
        {
            // A new instance starts Detached, so its setters report to no context, and the key
            // assignments below cannot hit Entity Framework's refusal to change the key of a
            // tracked entity.
            tabPrezziVendita tabPrezziVendita = new tabPrezziVendita();
            // The key setters do nothing when the value equals the current one, and each backing
            // field starts at 0. Passing 0 therefore leaves that part untouched and raises no
            // events: CreatetabPrezziVendita(1, 42, 0, 0, 0) runs change notifications only for
            // IdListino and IdArticolo.
            tabPrezziVendita.IdListino = idListino;
            tabPrezziVendita.IdArticolo = idArticolo;
            // The order of these five assignments does not matter, because no key setter reads
            // another key field.
            tabPrezziVendita.idVariante1 = idVariante1;
            tabPrezziVendita.idVariante2 = idVariante2;
            tabPrezziVendita.idVariante3 = idVariante3;
            // Nothing here attaches the object to a context, so it is persisted only after the
            // caller adds it, and all non-key properties are still null at this point.
            return tabPrezziVendita;
        }

        #endregion

        #region Simple Properties
        /// <summary>
        /// First of five properties flagged EntityKeyProperty=true. Together the five identify a
        /// row: two objects with IdListino 1 and IdArticolo 42 that differ only in idVariante3 (0
        /// versus 7) are separate entities, while matching values in all five parts denote the same
        /// one.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 IdListino
        {
            // The getter returns the backing field as it is; reads raise no events and never touch
            // the change tracker.
            get
            {
                return _IdListino;
            }
            set
            {
                // With this equality guard, re-assigning the current key value does nothing at
                // all. Entity Framework does not allow the key of a tracked entity to change, so
                // without the guard even a same-value assignment would reach that restriction.
                if (_IdListino != value)
                {
                    // Changing is reported while the field still holds the old value, which lets
                    // the change tracker capture the original value before the write.
                    this.ReportPropertyChanging("IdListino");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged; there
                    // is no range check, so zero or negative key parts are accepted here.
                    _IdListino = StructuralObject.SetValidValue(value);
                    // Changed is reported only after the field holds the new value, so
                    // PropertyChanged handlers that read IdListino see the updated number.
                    this.ReportPropertyChanged("IdListino");
                }
            }
        }
        /// <summary>
        /// Defaults to 0, which cannot be told apart from an explicit key part of 0; an unset key
        /// part is stored as 0 rather than as missing.
        /// </summary>
        private global::System.Int32 _IdListino = default(global::System.Int32);
    
        /// <summary>
        /// Second key part, with the same guarded setter as IdListino. Its value has to be settled
        /// before the entity is attached, because a tracked entity's key cannot be edited
        /// afterwards.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 IdArticolo
        {
            get
            {
                return _IdArticolo;
            }
            set
            {
                if (_IdArticolo != value)
                {
                    this.ReportPropertyChanging("IdArticolo");
                    _IdArticolo = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdArticolo");
                }
            }
        }
        private global::System.Int32 _IdArticolo = default(global::System.Int32);
    
        /// <summary>
        /// Unlike the key setters, this setter and every nullable or string setter below has no
        /// equality check. Assigning the value already held still raises PropertyChanging and
        /// PropertyChanged and tells the tracker the property changed, which can mark an otherwise
        /// unchanged entity as Modified.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Imponibile
        {
            get
            {
                return _Imponibile;
            }
            set
            {
                // The three steps must stay in this order: report changing, store, report changed.
                // Writing the field before the first report would give the tracker the new value
                // as the original.
                this.ReportPropertyChanging("Imponibile");
                // SetValidValue passes a Nullable<Double> through unchanged, null included;
                // assigning null clears the value rather than setting it to 0.
                _Imponibile = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Imponibile");
            }
        }
        /// <summary>
        /// Null by default, so a row built through CreatetabPrezziVendita has no value here until
        /// one is assigned.
        /// </summary>
        private Nullable<global::System.Double> _Imponibile = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// A Double holds binary floating point, so decimal amounts are approximate: 0.1 + 0.2
        /// evaluates to 0.30000000000000004, and equality tests on stored amounts need a tolerance.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> PrezzoVendita
        {
            get
            {
                return _PrezzoVendita;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoVendita");
                _PrezzoVendita = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoVendita");
            }
        }
        private Nullable<global::System.Double> _PrezzoVendita = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// Sconto1 to Sconto4 are four independent nullable values. This class never combines them,
        /// orders them or checks their range, so negative or very large values are stored exactly
        /// as given.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto1
        {
            get
            {
                return _Sconto1;
            }
            set
            {
                this.ReportPropertyChanging("Sconto1");
                _Sconto1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto1");
            }
        }
        private Nullable<global::System.Double> _Sconto1 = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// Setting Sconto2 does not touch Sconto1, Sconto3 or Sconto4. Each assignment raises its
        /// own pair of events, so changing all four fires eight notifications.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto2
        {
            get
            {
                return _Sconto2;
            }
            set
            {
                this.ReportPropertyChanging("Sconto2");
                _Sconto2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto2");
            }
        }
        private Nullable<global::System.Double> _Sconto2 = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// Null and 0 are distinct states here: HasValue is false for null, while 0.0 is a real
        /// stored value, and code reading Sconto3 has to handle both.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto3
        {
            get
            {
                return _Sconto3;
            }
            set
            {
                this.ReportPropertyChanging("Sconto3");
                _Sconto3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto3");
            }
        }
        private Nullable<global::System.Double> _Sconto3 = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// Last of the four Sconto slots; no property is derived from it, and nothing in this class
        /// recalculates PrezzoVendita or PrezzoImposto when it changes.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto4
        {
            get
            {
                return _Sconto4;
            }
            set
            {
                this.ReportPropertyChanging("Sconto4");
                _Sconto4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto4");
            }
        }
        private Nullable<global::System.Double> _Sconto4 = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// PrezzoImposto is stored independently of PrezzoVendita and the Sconto values. No setter
        /// in this class keeps them consistent, so any consistency between them depends on the
        /// callers.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> PrezzoImposto
        {
            get
            {
                return _PrezzoImposto;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoImposto");
                _PrezzoImposto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoImposto");
            }
        }
        private Nullable<global::System.Double> _PrezzoImposto = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// DataCreaz and OraCreaz are separate nullable DateTime values, each holding a full date
        /// and time; the class neither splits one into parts nor keeps the two in step.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                this.ReportPropertyChanging("DataCreaz");
                // Nothing in this class assigns DataCreaz automatically, not even the factory
                // method, so it stays null unless the caller sets it.
                _DataCreaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz");
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz = default(Nullable<global::System.DateTime>);
    
        /// <summary>
        /// OraCreaz has the same type as DataCreaz, so a value set here always carries a date
        /// component along with its time of day.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                this.ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraCreaz");
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz = default(Nullable<global::System.DateTime>);
    
        /// <summary>
        /// No setter in this class refreshes DataAgg; changing any other property leaves it at its
        /// old value unless the caller also assigns it.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                this.ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg = default(Nullable<global::System.DateTime>);
    
        /// <summary>
        /// OraAgg, like OraCreaz, is a full nullable DateTime and is written only when assigned
        /// directly.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                this.ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraAgg");
            }
        }
        private Nullable<global::System.DateTime> _OraAgg = default(Nullable<global::System.DateTime>);
    
        /// <summary>
        /// idListinoAcq is a plain nullable Int32 with no navigation property or relationship
        /// declared in this class, so this code enforces no link to any other entity.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idListinoAcq
        {
            get
            {
                return _idListinoAcq;
            }
            set
            {
                this.ReportPropertyChanging("idListinoAcq");
                _idListinoAcq = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoAcq");
            }
        }
        private Nullable<global::System.Int32> _idListinoAcq = default(Nullable<global::System.Int32>);
    
        /// <summary>
        /// Start of the first of four Storico groups. Each group has eleven properties, from
        /// idListinoStorico1 through DataStorico1 here, repeating the non-key columns from
        /// Imponibile to idListinoAcq plus two identifier ints and a date.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idListinoStorico1
        {
            get
            {
                return _idListinoStorico1;
            }
            set
            {
                this.ReportPropertyChanging("idListinoStorico1");
                // No code here copies the non-suffixed values into a Storico group or shifts one
                // group into the next. Each field changes only through its own setter, with one
                // notification pair per field.
                _idListinoStorico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoStorico1");
            }
        }
        private Nullable<global::System.Int32> _idListinoStorico1 = default(Nullable<global::System.Int32>);
    
        /// <summary>
        /// idArticoloStorico1 is nullable and not part of the entity key, so it may differ from
        /// IdArticolo, or be null, without affecting the row's identity.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idArticoloStorico1
        {
            get
            {
                return _idArticoloStorico1;
            }
            set
            {
                this.ReportPropertyChanging("idArticoloStorico1");
                _idArticoloStorico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idArticoloStorico1");
            }
        }
        private Nullable<global::System.Int32> _idArticoloStorico1 = default(Nullable<global::System.Int32>);
    
        /// <summary>
        /// No flag marks a group as filled; readers can only check whether its fields hold values.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> ImponibileStorico1
        {
            get
            {
                return _ImponibileStorico1;
            }
            set
            {
                this.ReportPropertyChanging("ImponibileStorico1");
                _ImponibileStorico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImponibileStorico1");
            }
        }
        private Nullable<global::System.Double> _ImponibileStorico1 = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// PrezzoVenditaStorico1 is set independently of PrezzoVendita; assigning one never updates
        /// the other.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> PrezzoVenditaStorico1
        {
            get
            {
                return _PrezzoVenditaStorico1;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoVenditaStorico1");
                _PrezzoVenditaStorico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoVenditaStorico1");
            }
        }
        private Nullable<global::System.Double> _PrezzoVenditaStorico1 = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// Each group keeps its four Sconto values independently; setting Sconto1Storico1 alters
        /// neither Sconto1 nor any Sconto field of another group.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto1Storico1
        {
            get
            {
                return _Sconto1Storico1;
            }
            set
            {
                this.ReportPropertyChanging("Sconto1Storico1");
                _Sconto1Storico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto1Storico1");
            }
        }
        private Nullable<global::System.Double> _Sconto1Storico1 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto2Storico1
        {
            get
            {
                return _Sconto2Storico1;
            }
            set
            {
                this.ReportPropertyChanging("Sconto2Storico1");
                _Sconto2Storico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto2Storico1");
            }
        }
        private Nullable<global::System.Double> _Sconto2Storico1 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto3Storico1
        {
            get
            {
                return _Sconto3Storico1;
            }
            set
            {
                this.ReportPropertyChanging("Sconto3Storico1");
                _Sconto3Storico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto3Storico1");
            }
        }
        private Nullable<global::System.Double> _Sconto3Storico1 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto4Storico1
        {
            get
            {
                return _Sconto4Storico1;
            }
            set
            {
                this.ReportPropertyChanging("Sconto4Storico1");
                _Sconto4Storico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto4Storico1");
            }
        }
        private Nullable<global::System.Double> _Sconto4Storico1 = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// Reads return exactly the last assigned value, null included; there is no fallback to
        /// PrezzoImposto or to another group.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> PrezzoImpostoStorico1
        {
            get
            {
                return _PrezzoImpostoStorico1;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoImpostoStorico1");
                _PrezzoImpostoStorico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoImpostoStorico1");
            }
        }
        private Nullable<global::System.Double> _PrezzoImpostoStorico1 = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// The group number follows the name directly here rather than a Storico suffix. The
        /// strings passed to ReportPropertyChanging and ReportPropertyChanged must match the
        /// property name exactly, including this spelling and its lowercase first letter.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idListinoAcq1
        {
            get
            {
                return _idListinoAcq1;
            }
            set
            {
                this.ReportPropertyChanging("idListinoAcq1");
                _idListinoAcq1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoAcq1");
            }
        }
        private Nullable<global::System.Int32> _idListinoAcq1 = default(Nullable<global::System.Int32>);
    
        /// <summary>
        /// DataStorico1 is the only date in the first group. No setter fills it, so a group's
        /// values and its date can disagree if only one of them is assigned.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataStorico1
        {
            get
            {
                return _DataStorico1;
            }
            set
            {
                this.ReportPropertyChanging("DataStorico1");
                _DataStorico1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataStorico1");
            }
        }
        private Nullable<global::System.DateTime> _DataStorico1 = default(Nullable<global::System.DateTime>);
    
        /// <summary>
        /// Second group, with the same eleven-field shape as the first and suffix 2: all nullable,
        /// none part of the key, none copied automatically.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idListinoStorico2
        {
            get
            {
                return _idListinoStorico2;
            }
            set
            {
                this.ReportPropertyChanging("idListinoStorico2");
                _idListinoStorico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoStorico2");
            }
        }
        private Nullable<global::System.Int32> _idListinoStorico2 = default(Nullable<global::System.Int32>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idArticoloStorico2
        {
            get
            {
                return _idArticoloStorico2;
            }
            set
            {
                this.ReportPropertyChanging("idArticoloStorico2");
                _idArticoloStorico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idArticoloStorico2");
            }
        }
        private Nullable<global::System.Int32> _idArticoloStorico2 = default(Nullable<global::System.Int32>);
    
        /// <summary>
        /// Group 2 uses its own backing fields, so the same value can sit in several groups at once
        /// without any link between them.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> ImponibileStorico2
        {
            get
            {
                return _ImponibileStorico2;
            }
            set
            {
                this.ReportPropertyChanging("ImponibileStorico2");
                _ImponibileStorico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImponibileStorico2");
            }
        }
        private Nullable<global::System.Double> _ImponibileStorico2 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> PrezzoVenditaStorico2
        {
            get
            {
                return _PrezzoVenditaStorico2;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoVenditaStorico2");
                _PrezzoVenditaStorico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoVenditaStorico2");
            }
        }
        private Nullable<global::System.Double> _PrezzoVenditaStorico2 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto1Storico2
        {
            get
            {
                return _Sconto1Storico2;
            }
            set
            {
                this.ReportPropertyChanging("Sconto1Storico2");
                _Sconto1Storico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto1Storico2");
            }
        }
        private Nullable<global::System.Double> _Sconto1Storico2 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto2Storico2
        {
            get
            {
                return _Sconto2Storico2;
            }
            set
            {
                this.ReportPropertyChanging("Sconto2Storico2");
                _Sconto2Storico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto2Storico2");
            }
        }
        private Nullable<global::System.Double> _Sconto2Storico2 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto3Storico2
        {
            get
            {
                return _Sconto3Storico2;
            }
            set
            {
                this.ReportPropertyChanging("Sconto3Storico2");
                _Sconto3Storico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto3Storico2");
            }
        }
        private Nullable<global::System.Double> _Sconto3Storico2 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto4Storico2
        {
            get
            {
                return _Sconto4Storico2;
            }
            set
            {
                this.ReportPropertyChanging("Sconto4Storico2");
                _Sconto4Storico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto4Storico2");
            }
        }
        private Nullable<global::System.Double> _Sconto4Storico2 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> PrezzoImpostoStorico2
        {
            get
            {
                return _PrezzoImpostoStorico2;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoImpostoStorico2");
                _PrezzoImpostoStorico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoImpostoStorico2");
            }
        }
        private Nullable<global::System.Double> _PrezzoImpostoStorico2 = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// Like idListinoAcq, this nullable Int32 has no relationship attached here, so this class
        /// does not reject a value that matches no existing row.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idListinoAcq2
        {
            get
            {
                return _idListinoAcq2;
            }
            set
            {
                this.ReportPropertyChanging("idListinoAcq2");
                _idListinoAcq2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoAcq2");
            }
        }
        private Nullable<global::System.Int32> _idListinoAcq2 = default(Nullable<global::System.Int32>);
    
        /// <summary>
        /// Group dates are never compared with each other; DataStorico2 may be earlier or later
        /// than DataStorico1, since the class imposes no order across groups.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataStorico2
        {
            get
            {
                return _DataStorico2;
            }
            set
            {
                this.ReportPropertyChanging("DataStorico2");
                _DataStorico2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataStorico2");
            }
        }
        private Nullable<global::System.DateTime> _DataStorico2 = default(Nullable<global::System.DateTime>);
    
        /// <summary>
        /// Third group, identical in shape. Changing that shape needs a matching edit in the
        /// Due.Data model, because EdmScalarPropertyAttribute binds each property to a scalar
        /// declared there.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idListinoStorico3
        {
            get
            {
                return _idListinoStorico3;
            }
            set
            {
                this.ReportPropertyChanging("idListinoStorico3");
                _idListinoStorico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoStorico3");
            }
        }
        private Nullable<global::System.Int32> _idListinoStorico3 = default(Nullable<global::System.Int32>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idArticoloStorico3
        {
            get
            {
                return _idArticoloStorico3;
            }
            set
            {
                this.ReportPropertyChanging("idArticoloStorico3");
                _idArticoloStorico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idArticoloStorico3");
            }
        }
        private Nullable<global::System.Int32> _idArticoloStorico3 = default(Nullable<global::System.Int32>);
    
        /// <summary>
        /// Group 3 fields start null, like the others; an object materialized from a query gets
        /// whatever the mapped column holds, null included.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> ImponibileStorico3
        {
            get
            {
                return _ImponibileStorico3;
            }
            set
            {
                this.ReportPropertyChanging("ImponibileStorico3");
                _ImponibileStorico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImponibileStorico3");
            }
        }
        private Nullable<global::System.Double> _ImponibileStorico3 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> PrezzoVenditaStorico3
        {
            get
            {
                return _PrezzoVenditaStorico3;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoVenditaStorico3");
                _PrezzoVenditaStorico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoVenditaStorico3");
            }
        }
        private Nullable<global::System.Double> _PrezzoVenditaStorico3 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto1Storico3
        {
            get
            {
                return _Sconto1Storico3;
            }
            set
            {
                this.ReportPropertyChanging("Sconto1Storico3");
                _Sconto1Storico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto1Storico3");
            }
        }
        private Nullable<global::System.Double> _Sconto1Storico3 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto2Storico3
        {
            get
            {
                return _Sconto2Storico3;
            }
            set
            {
                this.ReportPropertyChanging("Sconto2Storico3");
                _Sconto2Storico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto2Storico3");
            }
        }
        private Nullable<global::System.Double> _Sconto2Storico3 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto3Storico3
        {
            get
            {
                return _Sconto3Storico3;
            }
            set
            {
                this.ReportPropertyChanging("Sconto3Storico3");
                _Sconto3Storico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto3Storico3");
            }
        }
        private Nullable<global::System.Double> _Sconto3Storico3 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto4Storico3
        {
            get
            {
                return _Sconto4Storico3;
            }
            set
            {
                this.ReportPropertyChanging("Sconto4Storico3");
                _Sconto4Storico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto4Storico3");
            }
        }
        private Nullable<global::System.Double> _Sconto4Storico3 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> PrezzoImpostoStorico3
        {
            get
            {
                return _PrezzoImpostoStorico3;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoImpostoStorico3");
                _PrezzoImpostoStorico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoImpostoStorico3");
            }
        }
        private Nullable<global::System.Double> _PrezzoImpostoStorico3 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idListinoAcq3
        {
            get
            {
                return _idListinoAcq3;
            }
            set
            {
                this.ReportPropertyChanging("idListinoAcq3");
                _idListinoAcq3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoAcq3");
            }
        }
        private Nullable<global::System.Int32> _idListinoAcq3 = default(Nullable<global::System.Int32>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataStorico3
        {
            get
            {
                return _DataStorico3;
            }
            set
            {
                this.ReportPropertyChanging("DataStorico3");
                _DataStorico3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataStorico3");
            }
        }
        private Nullable<global::System.DateTime> _DataStorico3 = default(Nullable<global::System.DateTime>);
    
        /// <summary>
        /// Fourth and last group. The four groups hold 44 properties, each raising its own
        /// notifications, so copying a full group costs eleven notification pairs.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idListinoStorico4
        {
            get
            {
                return _idListinoStorico4;
            }
            set
            {
                this.ReportPropertyChanging("idListinoStorico4");
                _idListinoStorico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoStorico4");
            }
        }
        private Nullable<global::System.Int32> _idListinoStorico4 = default(Nullable<global::System.Int32>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idArticoloStorico4
        {
            // Identifier fields in the groups are Int32? while amounts are Double?, matching the
            // IsNullable=true flag on every one of them.
            get
            {
                return _idArticoloStorico4;
            }
            set
            {
                this.ReportPropertyChanging("idArticoloStorico4");
                _idArticoloStorico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idArticoloStorico4");
            }
        }
        private Nullable<global::System.Int32> _idArticoloStorico4 = default(Nullable<global::System.Int32>);
    
        /// <summary>
        /// The class defines no fifth group, so it holds at most four sets of Storico values per
        /// row.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> ImponibileStorico4
        {
            get
            {
                return _ImponibileStorico4;
            }
            set
            {
                this.ReportPropertyChanging("ImponibileStorico4");
                _ImponibileStorico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImponibileStorico4");
            }
        }
        private Nullable<global::System.Double> _ImponibileStorico4 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> PrezzoVenditaStorico4
        {
            get
            {
                return _PrezzoVenditaStorico4;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoVenditaStorico4");
                _PrezzoVenditaStorico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoVenditaStorico4");
            }
        }
        private Nullable<global::System.Double> _PrezzoVenditaStorico4 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto1Storico4
        {
            get
            {
                return _Sconto1Storico4;
            }
            set
            {
                this.ReportPropertyChanging("Sconto1Storico4");
                _Sconto1Storico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto1Storico4");
            }
        }
        private Nullable<global::System.Double> _Sconto1Storico4 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto2Storico4
        {
            get
            {
                return _Sconto2Storico4;
            }
            set
            {
                this.ReportPropertyChanging("Sconto2Storico4");
                _Sconto2Storico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto2Storico4");
            }
        }
        private Nullable<global::System.Double> _Sconto2Storico4 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto3Storico4
        {
            get
            {
                return _Sconto3Storico4;
            }
            set
            {
                this.ReportPropertyChanging("Sconto3Storico4");
                _Sconto3Storico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto3Storico4");
            }
        }
        private Nullable<global::System.Double> _Sconto3Storico4 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> Sconto4Storico4
        {
            get
            {
                return _Sconto4Storico4;
            }
            set
            {
                this.ReportPropertyChanging("Sconto4Storico4");
                _Sconto4Storico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sconto4Storico4");
            }
        }
        private Nullable<global::System.Double> _Sconto4Storico4 = default(Nullable<global::System.Double>);
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Double> PrezzoImpostoStorico4
        {
            get
            {
                return _PrezzoImpostoStorico4;
            }
            set
            {
                this.ReportPropertyChanging("PrezzoImpostoStorico4");
                _PrezzoImpostoStorico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PrezzoImpostoStorico4");
            }
        }
        private Nullable<global::System.Double> _PrezzoImpostoStorico4 = default(Nullable<global::System.Double>);
    
        /// <summary>
        /// The idListinoAcqN pattern runs from 1 to 4, alongside the unsuffixed idListinoAcq.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> idListinoAcq4
        {
            get
            {
                return _idListinoAcq4;
            }
            set
            {
                this.ReportPropertyChanging("idListinoAcq4");
                _idListinoAcq4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idListinoAcq4");
            }
        }
        private Nullable<global::System.Int32> _idListinoAcq4 = default(Nullable<global::System.Int32>);
    
        /// <summary>
        /// Date of the final group; after it come the two string columns and the three remaining
        /// key parts.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataStorico4
        {
            get
            {
                return _DataStorico4;
            }
            set
            {
                this.ReportPropertyChanging("DataStorico4");
                _DataStorico4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataStorico4");
            }
        }
        private Nullable<global::System.DateTime> _DataStorico4 = default(Nullable<global::System.DateTime>);
    
        /// <summary>
        /// Strings go through SetValidValue(value, true), where true marks the value as nullable so
        /// null is stored; with false, a null would raise a ConstraintException.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                this.ReportPropertyChanging("Locked");
                // No length or content check happens here, so any string value is accepted and
                // stored as passed.
                _Locked = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Locked");
            }
        }
        /// <summary>
        /// Null until assigned. The class reads Locked nowhere but its getter, so setting it
        /// changes no behaviour of this entity.
        /// </summary>
        private global::System.String _Locked = default(global::System.String);
    
        /// <summary>
        /// UtenteUltimoAccesso is a nullable string set the same way as Locked. The setter does not
        /// trim, compare or validate, so assigning the same text again still marks the property
        /// changed.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso = default(global::System.String);
    
        /// <summary>
        /// idVariante1, idVariante2 and idVariante3 complete the five-part key. They are
        /// non-nullable Int32 values defaulting to 0, so a key part never holds null: key (1, 42,
        /// 0, 0, 0) and key (1, 42, 3, 0, 0) name two different rows.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 idVariante1
        {
            get
            {
                return _idVariante1;
            }
            set
            {
                // Same guard as the other key setters: an equal value skips the notifications, so
                // re-assigning 0 to a new object's idVariante1 is silent.
                if (_idVariante1 != value)
                {
                    this.ReportPropertyChanging("idVariante1");
                    _idVariante1 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idVariante1");
                }
            }
        }
        private global::System.Int32 _idVariante1 = default(global::System.Int32);
    
        /// <summary>
        /// Middle variant key part, tracked independently: changing only idVariante2 on a Detached
        /// object gives a different key without touching the other four parts.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 idVariante2
        {
            get
            {
                return _idVariante2;
            }
            set
            {
                if (_idVariante2 != value)
                {
                    this.ReportPropertyChanging("idVariante2");
                    _idVariante2 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idVariante2");
                }
            }
        }
        private global::System.Int32 _idVariante2 = default(global::System.Int32);
    
        /// <summary>
        /// Last key part. Like the others, it can only be changed before the entity is tracked,
        /// because the tracker refuses edits to a tracked entity's key.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 idVariante3
        {
            get
            {
                return _idVariante3;
            }
            set
            {
                if (_idVariante3 != value)
                {
                    this.ReportPropertyChanging("idVariante3");
                    _idVariante3 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idVariante3");
                }
            }
        }
        /// <summary>
        /// Defaults to 0, the same starting value as every other key field.
        /// </summary>
        private global::System.Int32 _idVariante3 = default(global::System.Int32);

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabPrezziVendita_TabTipoListini", "TabTipoListini")]
        [DataMemberAttribute()]
        public TabTipoListini TabTipoListini
        {
            // Reads go through the relationship manager rather than a field. XmlSerializer and
            // SOAP formatting skip this property, while DataContract serialization includes it,
            // and IsReference=true on the class lets shared objects and cycles be written once by
            // reference.
            get
            {
                // Value is null when no TabTipoListini is related or the reference is not loaded;
                // whether reading it triggers a load depends on the context's lazy-loading
                // setting.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabTipoListini>("Due.Data.FK_tabPrezziVendita_TabTipoListini", "TabTipoListini").Value;
            }
            // Assigning an entity relates this row to it, and assigning null removes the
            // relationship; the change goes through the same EntityReference that
            // TabTipoListiniReference exposes.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabTipoListini>("Due.Data.FK_tabPrezziVendita_TabTipoListini", "TabTipoListini").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TabTipoListini> TabTipoListiniReference
        {
            // Exposes the EntityReference itself, so callers can call Load or inspect IsLoaded and
            // EntityKey before touching Value; BrowsableAttribute(false) hides it from designers.
            get
            {
                // The relationship name and role strings must match the Due.Data model exactly,
                // and all four accessors here use the same pair; the reference returned is the one
                // the TabTipoListini property reads through.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabTipoListini>("Due.Data.FK_tabPrezziVendita_TabTipoListini", "TabTipoListini");
            }
            // Because the property carries DataMemberAttribute, DataContract deserialization can
            // assign a whole reference here; the value is passed to InitializeRelatedReference
            // rather than stored in a field.
            set
            {
                // A null assignment is ignored and leaves the existing reference in place; it does
                // not clear the relationship, which only setting TabTipoListini to null does.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TabTipoListini>("Due.Data.FK_tabPrezziVendita_TabTipoListini", "TabTipoListini", value);
                }
            }
        }

        #endregion

    }

    #endregion
}
