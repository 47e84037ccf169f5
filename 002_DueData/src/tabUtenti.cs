/*
 * Defines a mapped entity that carries one user record, keyed by an Int64 and holding nullable
 * text, group and date columns. It is built with the factory, which sets only the key, and then
 * filled through setters. Each setter reports to the Entity Framework change tracker before and
 * after writing its backing field. All properties are data members, so all of them are serialized.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    #region Entities
    
    /// <summary>
    /// The two strings in EdmEntityType must match the conceptual model exactly. IsReference=true
    /// keeps shared instances as references during data contract serialization.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabUtenti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabUtenti : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabUtenti object.
        /// </summary>
        /// <param name="iDUtente">Initial value of the IDUtente property.</param>
        public static tabUtenti CreatetabUtenti(global::System.Int64 iDUtente)
        {
            // Creates a detached instance with every non-key property still null. The entity is
            // tracked only after the caller adds it to a context.
            tabUtenti tabUtenti = new tabUtenti();
            // Goes through the key setter. An iDUtente of 0 equals the default, so nothing is
            // reported. Any other value raises both notifications.
            tabUtenti.IDUtente = iDUtente;
            return tabUtenti;
        }
        #endregion
        #region Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 IDUtente
        {
            get
            {
                return _IDUtente;
            }
            set
            {
                // The equality guard makes re-assigning the current key a no-op, which avoids
                // key-change reporting on an entity that is already tracked.
                if (_IDUtente != value)
                {
                    ReportPropertyChanging("IDUtente");
                    _IDUtente = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDUtente");
                }
            }
        }
        private global::System.Int64 _IDUtente;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nome
        {
            get
            {
                return _Nome;
            }
            set
            {
                ReportPropertyChanging("Nome");
                _Nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Nome");
            }
        }
        private global::System.String _Nome;
    
        /// <summary>
        /// Nullable string, stored exactly as assigned. This class applies no transformation, and
        /// the property is serialized with the rest.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Pwd
        {
            get
            {
                return _Pwd;
            }
            set
            {
                ReportPropertyChanging("Pwd");
                _Pwd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Pwd");
            }
        }
        private global::System.String _Pwd;
    
        /// <summary>
        /// Nullable Int64. NomeGruppo is a separate string column, and nothing in this class keeps
        /// the two consistent.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Gruppo
        {
            get
            {
                return _Gruppo;
            }
            set
            {
                ReportPropertyChanging("Gruppo");
                _Gruppo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Gruppo");
            }
        }
        private Nullable<global::System.Int64> _Gruppo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NomeGruppo
        {
            get
            {
                return _NomeGruppo;
            }
            set
            {
                ReportPropertyChanging("NomeGruppo");
                _NomeGruppo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeGruppo");
            }
        }
        private global::System.String _NomeGruppo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NomeCompleto
        {
            get
            {
                return _NomeCompleto;
            }
            set
            {
                ReportPropertyChanging("NomeCompleto");
                _NomeCompleto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeCompleto");
            }
        }
        private global::System.String _NomeCompleto;
    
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
                _Fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
            }
        }
        private global::System.String _Fax;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String eMail
        {
            get
            {
                return _eMail;
            }
            set
            {
                // The true argument allows null, so an unset address stays null rather than an
                // empty string.
                ReportPropertyChanging("eMail");
                _eMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("eMail");
            }
        }
        private global::System.String _eMail;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso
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
        private global::System.String _UtenteUltimoAccesso;
    
        /// <summary>
        /// Nullable DateTime, spelled with a capital D here, unlike dataAgg on the payment-type
        /// entity. It is not set automatically.
        /// </summary>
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
        /// <summary>
        /// Last backing field. Writing it directly bypasses change tracking.
        /// </summary>
        private Nullable<global::System.DateTime> _DataAgg;

        #endregion

    }
    
    #endregion
    
}
