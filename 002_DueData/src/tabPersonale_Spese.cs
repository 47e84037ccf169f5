/*
 * Maps one row of the tabPersonale_Spese entity onto an Entity Framework EntityObject, with id as
 * its non-nullable key and every other column nullable. Each setter passes the write through
 * StructuralObject.SetValidValue between ReportPropertyChanging and ReportPropertyChanged, so the
 * change tracker records the old value before the new one. The static factory sets only the key,
 * and callers assign the rest through the properties.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Due.Data
{
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabPersonale_Spese")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class tabPersonale_Spese : EntityObject
    {
        /// <summary>
        /// Creates an instance with only id set; for example, CreatetabPersonale_Spese(3) gives id
        /// 3 and null in every other column.
        /// </summary>
        public static tabPersonale_Spese CreatetabPersonale_Spese(long id)
        {
            return new tabPersonale_Spese() { id = id};
        }
        private long _id;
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
                // Assigning the current key is a no-op. Entity Framework refuses a reported key
                // change on a tracked entity, and this check keeps redundant assignments from
                // raising one.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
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
                // No equality check here or below, so every assignment raises both notifications,
                // even with an unchanged value.
                ReportPropertyChanging("idPersonale");
                _idPersonale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPersonale");
            }
        }
        /// <summary>
        /// A single nullable DateTime with no separate time column, so any time portion written is
        /// kept as given.
        /// </summary>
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
        private Nullable<long> _idTipoSpesa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> idTipoSpesa
        {
            get
            {
                return _idTipoSpesa;
            }
            set
            {
                ReportPropertyChanging("idTipoSpesa");
                _idTipoSpesa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoSpesa");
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
        /// The amount is a nullable double, so sums can carry binary rounding error; for example,
        /// 0.1 plus 0.2 gives 0.30000000000000004. The setter accepts any value, including
        /// negatives.
        /// </summary>
        private Nullable<double> _CostoSpesa;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CostoSpesa
        {
            get
            {
                return _CostoSpesa;
            }
            set
            {
                ReportPropertyChanging("CostoSpesa");
                _CostoSpesa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CostoSpesa");
            }
        }
        /// <summary>
        /// DataCreaz, DataAgg and UtenteUltimoAccesso are not filled in by this class on create or
        /// update; the code that saves the entity must set them.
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
    }
}
