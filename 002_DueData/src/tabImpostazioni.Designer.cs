using System;
using System.Data.EntityClient;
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
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabImpostazioni")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabImpostazioni : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabImpostazioni object.
        /// </summary>
        /// <param name="idImpostazione">Initial value of the idImpostazione property.</param>
        public static tabImpostazioni CreatetabImpostazioni(global::System.Int32 idImpostazione)
        {
            return new tabImpostazioni() { idImpostazione = idImpostazione };
        }

        #endregion
        #region Simple Properties
        
        private global::System.Int32 _idImpostazione;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idImpostazione
        {
            get
            {
                return _idImpostazione;
            }
            set
            {
                if (_idImpostazione != value)
                {
                    ReportPropertyChanging("idImpostazione");
                    _idImpostazione = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idImpostazione");
                }
            }
        }
        
        private global::System.String _descrizione;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descrizione
        {
            get
            {
                return _descrizione;
            }
            set
            {
                ReportPropertyChanging("descrizione");
                _descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descrizione");
            }
        }
        
        private global::System.String _Valore;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Valore
        {
            get
            {
                return _Valore;
            }
            set
            {
                ReportPropertyChanging("Valore");
                _Valore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Valore");
            }
        }
        
        private global::System.String _UtenteUltimoAccesso;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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

        #endregion

    }

    #endregion

    
}
