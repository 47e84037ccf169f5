/*
 * Defines an Entity Framework entity object keyed by the string Codice. Its scalar properties
 * carry EDM attributes for the object-services mapping and DataMember attributes for
 * serialization. Each setter wraps the field write between ReportPropertyChanging and
 * ReportPropertyChanged, so the base EntityObject's change tracking sees every edit. New instances
 * come from the static factory, which sets only the key, and every other property stays null until
 * it is assigned.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

namespace Due.Data
{
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so an entity
    /// reached twice in a graph is written once and referenced afterwards.
    /// </summary>
    [EdmEntityType(NamespaceName="Due.Data", Name="tabAliquoteIva")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class tabAliquoteIva : EntityObject
    {
        /// <summary>
        /// Only the key is set here. Because Codice goes through SetValidValue with nulls
        /// disallowed, passing null throws before any instance is returned.
        /// </summary>
        public static tabAliquoteIva CreatetabAliquoteIva(global::System.String codice)
        {
            tabAliquoteIva tabAliquoteIva = new tabAliquoteIva();
            tabAliquoteIva.Codice = codice;
            return tabAliquoteIva;
        }

        /// <summary>
        /// Marked as the entity key and non-nullable. These are the only scalar attributes in the
        /// class with those settings.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Codice
        {
            get
            {
                return _Codice;
            }
            set
            {
                // This is the only setter that compares before notifying. Assigning the value it
                // already holds raises no change notifications, while the other setters notify on
                // every assignment.
                if (_Codice != value)
                {
                    ReportPropertyChanging("Codice");
                    // Passing false rejects null, so a null key throws here, after the changing
                    // notification has already been raised.
                    _Codice = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Codice");
                }
            }
        }
        private string _Codice;
        private global::System.String _Descrizione;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                // No equality check is made. Even reassigning the same text raises both
                // notifications to the change tracker.
                ReportPropertyChanging("Descrizione");
                // Passing true accepts null, which matches IsNullable=true on the attribute above.
                _Descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
            }
        }
        private string _NoteAliquota;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NoteAliquota
        {
            get
            {
                return _NoteAliquota;
            }
            set
            {
                ReportPropertyChanging("NoteAliquota");
                _NoteAliquota = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NoteAliquota");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataAgg;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                ReportPropertyChanging("dataAgg");
                // The Nullable overload takes no nullability flag, so null is stored as is.
                _dataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
            }
        }
        private string _UtenteUltimoAccesso;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        /// This is a nullable double, so a missing value stays distinct from zero.
        /// </summary>
        private global::System.Nullable<global::System.Double> _IvaIndeducibile;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Double> IvaIndeducibile
        {
            get
            {
                return _IvaIndeducibile;
            }
            set
            {
                ReportPropertyChanging("IvaIndeducibile");
                _IvaIndeducibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IvaIndeducibile");
            }
        }
        private global::System.Nullable<global::System.Int64> _IdTipoAliquota;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> IdTipoAliquota
        {
            get
            {
                return _IdTipoAliquota;
            }
            set
            {
                ReportPropertyChanging("IdTipoAliquota");
                // Stored as a nullable 64-bit integer. No lookup or range check is done here.
                _IdTipoAliquota = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdTipoAliquota");
            }
        }
        private string _CodiceContabilita;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CodiceContabilita
        {
            get
            {
                return _CodiceContabilita;
            }
            set
            {
                ReportPropertyChanging("CodiceContabilita");
                _CodiceContabilita = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceContabilita");
            }
        }
        private global::System.Nullable<global::System.Double> _AliquotaIva;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Double> AliquotaIva
        {
            get
            {
                return _AliquotaIva;
            }
            set
            {
                ReportPropertyChanging("AliquotaIva");
                // Like the other nullable numeric properties, this stores any double given,
                // including null, without range validation.
                _AliquotaIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AliquotaIva");
            }
        }

    }
}
