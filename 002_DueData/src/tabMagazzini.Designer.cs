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
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabMagazzini")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabMagazzini : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabMagazzini object.
        /// </summary>
        /// <param name="idMagazzino">Initial value of the IdMagazzino property.</param>
        public static tabMagazzini CreatetabMagazzini(global::System.Int32 idMagazzino)
        {
            return new tabMagazzini() { IdMagazzino = idMagazzino };
        }

        #endregion
        #region Simple Properties
        
        private global::System.Int32 _IdMagazzino;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdMagazzino
        {
            get
            {
                return _IdMagazzino;
            }
            set
            {
                if (_IdMagazzino != value)
                {
                    ReportPropertyChanging("IdMagazzino");
                    _IdMagazzino = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdMagazzino");
                }
            }
        }
        
        private global::System.String _Magazzino;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Magazzino
        {
            get
            {
                return _Magazzino;
            }
            set
            {
                ReportPropertyChanging("Magazzino");
                _Magazzino = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Magazzino");
            }
        }
        
        private global::System.String _Locked;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                ReportPropertyChanging("Locked");
                _Locked = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
            }
        }
        
        private Nullable<global::System.DateTime> _dataAgg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        
        private global::System.String _codice;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codice
        {
            get
            {
                return _codice;
            }
            set
            {
                ReportPropertyChanging("codice");
                _codice = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codice");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabGiacenze_tabMagazzini", "tabGiacenze")]
        public EntityCollection<tabGiacenze> tabGiacenzes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabGiacenze>("Due.Data.FK_tabGiacenze_tabMagazzini", "tabGiacenze");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabGiacenze>("Due.Data.FK_tabGiacenze_tabMagazzini", "tabGiacenze", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
