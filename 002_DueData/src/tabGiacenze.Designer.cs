using System;
using System.ComponentModel;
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
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabGiacenze")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabGiacenze : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabGiacenze object.
        /// </summary>
        /// <param name="idGiacenza">Initial value of the IdGiacenza property.</param>
        /// <param name="idMagazzino">Initial value of the IdMagazzino property.</param>
        /// <param name="barcode">Initial value of the Barcode property.</param>
        /// <param name="idArticolo">Initial value of the IdArticolo property.</param>
        /// <param name="giacenza">Initial value of the Giacenza property.</param>
        /// <param name="ordinato">Initial value of the Ordinato property.</param>
        /// <param name="arrivato">Initial value of the Arrivato property.</param>
        /// <param name="impegnato">Initial value of the Impegnato property.</param>
        /// <param name="disponibile">Initial value of the Disponibile property.</param>
        /// <param name="scortaMinima">Initial value of the ScortaMinima property.</param>
        public static tabGiacenze CreatetabGiacenze(global::System.Int32 idGiacenza, global::System.Int32 idMagazzino, global::System.String barcode, global::System.Int32 idArticolo, global::System.Double giacenza, global::System.Double ordinato, global::System.Double arrivato, global::System.Double impegnato, global::System.Double disponibile, global::System.Double scortaMinima)
        {
            return new tabGiacenze() { IdGiacenza = idGiacenza, IdMagazzino = idMagazzino, Barcode = barcode, IdArticolo = idArticolo, Giacenza = giacenza, Ordinato = ordinato, Arrivato = arrivato, Impegnato = impegnato, Disponibile = disponibile, ScortaMinima = scortaMinima};
        }

        #endregion
        #region Simple Properties
        
        private global::System.Int32 _IdGiacenza;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdGiacenza
        {
            get
            {
                return _IdGiacenza;
            }
            set
            {
                if (_IdGiacenza != value)
                {
                    ReportPropertyChanging("IdGiacenza");
                    _IdGiacenza = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdGiacenza");
                }
            }
        }
        
        private global::System.Int32 _IdMagazzino;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdMagazzino
        {
            get
            {
                return _IdMagazzino;
            }
            set
            {
                ReportPropertyChanging("IdMagazzino");
                _IdMagazzino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdMagazzino");
            }
        }
        
        private global::System.String _Barcode;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Barcode
        {
            get
            {
                return _Barcode;
            }
            set
            {
                ReportPropertyChanging("Barcode");
                _Barcode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Barcode");
            }
        }
        
        private global::System.Int32 _IdArticolo;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdArticolo
        {
            get
            {
                return _IdArticolo;
            }
            set
            {
                ReportPropertyChanging("IdArticolo");
                _IdArticolo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdArticolo");
            }
        }
        
        private global::System.Double _Giacenza;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double Giacenza
        {
            get
            {
                return _Giacenza;
            }
            set
            {
                ReportPropertyChanging("Giacenza");
                _Giacenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Giacenza");
            }
        }
        
        private global::System.Double _Ordinato;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double Ordinato
        {
            get
            {
                return _Ordinato;
            }
            set
            {
                ReportPropertyChanging("Ordinato");
                _Ordinato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordinato");
            }
        }
        
        private global::System.Double _Arrivato;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double Arrivato
        {
            get
            {
                return _Arrivato;
            }
            set
            {
                ReportPropertyChanging("Arrivato");
                _Arrivato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Arrivato");
            }
        }
        
        private global::System.Double _Impegnato;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double Impegnato
        {
            get
            {
                return _Impegnato;
            }
            set
            {
                ReportPropertyChanging("Impegnato");
                _Impegnato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Impegnato");
            }
        }
        
        private global::System.Double _Disponibile;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double Disponibile
        {
            get
            {
                return _Disponibile;
            }
            set
            {
                ReportPropertyChanging("Disponibile");
                _Disponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Disponibile");
            }
        }
        
        private global::System.Double _ScortaMinima;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Double ScortaMinima
        {
            get
            {
                return _ScortaMinima;
            }
            set
            {
                ReportPropertyChanging("ScortaMinima");
                _ScortaMinima = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ScortaMinima");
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

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabGiacenze_tabMagazzini", "tabMagazzini")]
        public tabMagazzini tabMagazzini
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabMagazzini>("Due.Data.FK_tabGiacenze_tabMagazzini", "tabMagazzini").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabMagazzini>("Due.Data.FK_tabGiacenze_tabMagazzini", "tabMagazzini").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabMagazzini> tabMagazziniReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabMagazzini>("Due.Data.FK_tabGiacenze_tabMagazzini", "tabMagazzini");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabMagazzini>("Due.Data.FK_tabGiacenze_tabMagazzini", "tabMagazzini", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
