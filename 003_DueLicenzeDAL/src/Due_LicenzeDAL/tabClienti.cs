/*
 * Maps one row of the tabClienti entity type in the LicenzeModel namespace as an Entity Framework
 * EntityObject. The integer idCliente is the sole entity key, and ten nullable text members hold
 * the remaining details. The factory sets only the key, so every other member starts as null. Each
 * setter wraps StructuralObject.SetValidValue between ReportPropertyChanging and
 * ReportPropertyChanged, so the context's change tracker and property-change listeners learn of
 * the edit. Only the key setter compares the old and new values first; every text setter reports
 * on each assignment. DataContract with IsReference keeps object identity when an instance is
 * serialized more than once in a graph.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;


namespace Due_LicenzeDAL
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="LicenzeModel", Name="tabClienti")]
    public class tabClienti : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabClienti object.
        /// </summary>
        /// <param name="idCliente">Initial value of the idCliente property.</param>
        public static tabClienti CreatetabClienti(global::System.Int32 idCliente)
        {
            // The detached object receives its key through the setter. Because _idCliente starts
            // at 0, CreatetabClienti(0) reports nothing, while CreatetabClienti(42) reports one
            // change of idCliente.
            tabClienti tabClienti = new tabClienti();
            tabClienti.idCliente = idCliente;
            return tabClienti;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                // This is an integer comparison, so reassigning the current id is a silent no-op
                // and an unchanged key is never reported.
                if (_idCliente != value)
                {
                    // The changing notice comes before the write. Because idCliente is the entity
                    // key, a context already tracking this object refuses the change, so the id
                    // has to be set before the object is attached.
                    ReportPropertyChanging("idCliente");
                    // SetValidValue returns an Int32 as given and applies no range check. Zero and
                    // negative ids are therefore accepted here.
                    _idCliente = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idCliente");
                }
            }
        }
        private global::System.Int32 _idCliente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RagioneSociale
        {
            get
            {
                return _RagioneSociale;
            }
            set
            {
                // There is no equality test here, so setting RagioneSociale to its current text
                // still raises both notifications.
                ReportPropertyChanging("RagioneSociale");
                // Passing true declares the member nullable, so a null is stored without raising a
                // ConstraintException.
                _RagioneSociale = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RagioneSociale");
            }
        }
        private global::System.String _RagioneSociale;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Indirizzo
        {
            get
            {
                return _Indirizzo;
            }
            set
            {
                ReportPropertyChanging("Indirizzo");
                _Indirizzo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Indirizzo");
            }
        }
        private global::System.String _Indirizzo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CAP
        {
            get
            {
                return _CAP;
            }
            set
            {
                ReportPropertyChanging("CAP");
                // No length or format check is made here; whatever string is assigned is kept
                // exactly as given.
                _CAP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CAP");
            }
        }
        private global::System.String _CAP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Citta
        {
            get
            {
                return _Citta;
            }
            set
            {
                ReportPropertyChanging("Citta");
                _Citta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Citta");
            }
        }
        private global::System.String _Citta;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("Provincia");
                // Like the other detail members, this setter raises both notifications on every
                // assignment, whether or not the value changes.
                _Provincia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Provincia");
            }
        }
        private global::System.String _Provincia;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Paese
        {
            get
            {
                return _Paese;
            }
            set
            {
                ReportPropertyChanging("Paese");
                _Paese = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Paese");
            }
        }
        private global::System.String _Paese;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PartitaIva
        {
            get
            {
                return _PartitaIva;
            }
            set
            {
                ReportPropertyChanging("PartitaIva");
                // No check of content or length is applied; the text is stored as given, or null.
                _PartitaIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PartitaIva");
            }
        }
        private global::System.String _PartitaIva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceFiscale
        {
            get
            {
                return _CodiceFiscale;
            }
            set
            {
                ReportPropertyChanging("CodiceFiscale");
                // Any string is accepted, and null is allowed because the member is declared
                // nullable.
                _CodiceFiscale = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceFiscale");
            }
        }
        private global::System.String _CodiceFiscale;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                ReportPropertyChanging("Telefono");
                _Telefono = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telefono");
            }
        }
        private global::System.String _Telefono;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                // This is the last of the ten nullable detail members and follows the same
                // pattern: it always notifies, accepts null and performs no format check.
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;
    
        #endregion
    }

    #endregion
}
