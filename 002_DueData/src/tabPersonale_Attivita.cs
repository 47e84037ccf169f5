/*
 * Maps one row of the tabPersonale_Attivita entity onto an Entity Framework EntityObject. Each
 * column is a property whose setter tells the object's change tracker about the write before and
 * after storing the value. idAttivita is the entity key and the only non-nullable value; every
 * other column is nullable and starts out null. The static factory sets just the key, and callers
 * fill in the rest through the properties in any order.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Due.Data
{
    /// <summary>
    /// NamespaceName and Name tie this class to the entity type of that name in the conceptual
    /// model, so renaming either breaks the mapping. IsReference=true makes the data contract
    /// serializer keep object identity, writing an entity reached twice in one graph only once.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabPersonale_Attivita")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class tabPersonale_Attivita : EntityObject
    {
        /// <summary>
        /// Builds an instance with only the key set. For example, CreatetabPersonale_Attivita(42)
        /// gives idAttivita 42 and null in every other column.
        /// </summary>
        public static tabPersonale_Attivita CreatetabPersonale_Attivita(long idAttivita)
        {
            return new tabPersonale_Attivita() { idAttivita = idAttivita};
        }
        private long _idAttivita;
        /// <summary>
        /// EntityKeyProperty=true marks this as the key, and IsNullable=false matches the plain
        /// long type; an instance made with new holds 0 here until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long idAttivita
        {
            get
            {
                return _idAttivita;
            }
            set
            {
                // Assigning the key its current value is a no-op, so no change is reported. Entity
                // Framework rejects a reported change to the key of an entity it is tracking, and
                // this check keeps redundant assignments from reaching it.
                if (_idAttivita != value)
                {
                    // Changing is raised before the field is written and Changed after, so the
                    // tracker reads the old value first and the new one second; swapping them
                    // would record the new value as the original.
                    ReportPropertyChanging("idAttivita");
                    _idAttivita = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idAttivita");
                }
            }
        }
        private Nullable<long> _idTestataCommessa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idTestataCommessa
        {
            get
            {
                return _idTestataCommessa;
            }
            set
            {
                // The nullable columns have no equality check, so every assignment raises both
                // notifications, even when it writes the value already held.
                ReportPropertyChanging("idTestataCommessa");
                _idTestataCommessa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTestataCommessa");
            }
        }
        private Nullable<long> _idPersonale;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idPersonale
        {
            get
            {
                return _idPersonale;
            }
            set
            {
                ReportPropertyChanging("idPersonale");
                _idPersonale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPersonale");
            }
        }
        private Nullable<int> _idSquadra;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idSquadra
        {
            get
            {
                return _idSquadra;
            }
            set
            {
                ReportPropertyChanging("idSquadra");
                _idSquadra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSquadra");
            }
        }
        /// <summary>
        /// dataInizio and dataFine are set independently and never compared, so an end before the
        /// start, or only one of them set, is stored as given.
        /// </summary>
        private Nullable<global::System.DateTime> _dataInizio;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataInizio
        {
            get
            {
                return _dataInizio;
            }
            set
            {
                ReportPropertyChanging("dataInizio");
                _dataInizio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInizio");
            }
        }
        private Nullable<global::System.DateTime> _dataFine;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataFine
        {
            get
            {
                return _dataFine;
            }
            set
            {
                ReportPropertyChanging("dataFine");
                _dataFine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFine");
            }
        }
        /// <summary>
        /// A nullable double, so a fractional amount such as 1.5 is kept as is; no range or sign
        /// check is applied.
        /// </summary>
        private Nullable<double> _oreAttivita;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> oreAttivita
        {
            get
            {
                return _oreAttivita;
            }
            set
            {
                ReportPropertyChanging("oreAttivita");
                _oreAttivita = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("oreAttivita");
            }
        }
        private string _descrizione;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descrizione
        {
            get
            {
                return _descrizione;
            }
            set
            {
                ReportPropertyChanging("descrizione");
                // The true argument permits null, so null clears the column; with false,
                // SetValidValue would throw on null.
                _descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descrizione");
            }
        }
        /// <summary>
        /// Nothing in this class fills dataCreaz, dataAgg or UtenteUltimoAccesso on create or
        /// update; whoever saves the entity must set them.
        /// </summary>
        private Nullable<global::System.DateTime> _dataCreaz;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataCreaz
        {
            get
            {
                return _dataCreaz;
            }
            set
            {
                ReportPropertyChanging("dataCreaz");
                _dataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCreaz");
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;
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
        private string _noteInterne;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string noteInterne
        {
            get
            {
                return _noteInterne;
            }
            set
            {
                ReportPropertyChanging("noteInterne");
                _noteInterne = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("noteInterne");
            }
        }
        private Nullable<long> _idRicorrenza;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idRicorrenza
        {
            get
            {
                return _idRicorrenza;
            }
            set
            {
                ReportPropertyChanging("idRicorrenza");
                _idRicorrenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRicorrenza");
            }
        }
    }
}
