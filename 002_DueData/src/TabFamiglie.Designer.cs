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
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="TabFamiglie")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TabFamiglie : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TabFamiglie object.
        /// </summary>
        /// <param name="idFamiglia">Initial value of the IdFamiglia property.</param>
        public static TabFamiglie CreateTabFamiglie(global::System.Int32 idFamiglia)
        {
            return new TabFamiglie() { IdFamiglia = idFamiglia };
        }

        #endregion
        #region Simple Properties
        
        private global::System.Int32 _IdFamiglia;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdFamiglia
        {
            get
            {
                return _IdFamiglia;
            }
            set
            {
                if (_IdFamiglia != value)
                {
                    ReportPropertyChanging("IdFamiglia");
                    _IdFamiglia = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdFamiglia");
                }
            }
        }
        
        private global::System.String _NomeFamiglia;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NomeFamiglia
        {
            get
            {
                return _NomeFamiglia;
            }
            set
            {
                ReportPropertyChanging("NomeFamiglia");
                _NomeFamiglia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeFamiglia");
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
        
        private Nullable<global::System.DateTime> _DataCreaz;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        
        private Nullable<global::System.DateTime> _OraCreaz;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
            }
        }
        
        private Nullable<global::System.DateTime> _DataAgg;
        /// <summary>
        /// No Metadata Documentation available.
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
        
        private Nullable<global::System.DateTime> _OraAgg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
            }
        }
        
        private Nullable<global::System.Double> _AliquotaIva;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> AliquotaIva
        {
            get
            {
                return _AliquotaIva;
            }
            set
            {
                ReportPropertyChanging("AliquotaIva");
                _AliquotaIva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AliquotaIva");
            }
        }
        
        private global::System.String _CodiceIva;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceIva
        {
            get
            {
                return _CodiceIva;
            }
            set
            {
                ReportPropertyChanging("CodiceIva");
                _CodiceIva = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceIva");
            }
        }
        
        private global::System.String _UM;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UM
        {
            get
            {
                return _UM;
            }
            set
            {
                ReportPropertyChanging("UM");
                _UM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UM");
            }
        }
        
        private Nullable<global::System.Boolean> _VisibilePCassa;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> VisibilePCassa
        {
            get
            {
                return _VisibilePCassa;
            }
            set
            {
                ReportPropertyChanging("VisibilePCassa");
                _VisibilePCassa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VisibilePCassa");
            }
        }
        
        private Nullable<global::System.Boolean> _InsVelocePCassa;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> InsVelocePCassa
        {
            get
            {
                return _InsVelocePCassa;
            }
            set
            {
                ReportPropertyChanging("InsVelocePCassa");
                _InsVelocePCassa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InsVelocePCassa");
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
        
        private Nullable<global::System.Boolean> _IsNonStampare;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsNonStampare
        {
            get
            {
                return _IsNonStampare;
            }
            set
            {
                ReportPropertyChanging("IsNonStampare");
                _IsNonStampare = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsNonStampare");
            }
        }
        
        private global::System.String _Codice;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Codice
        {
            get
            {
                return _Codice;
            }
            set
            {
                ReportPropertyChanging("Codice");
                _Codice = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Codice");
            }
        }
        
        private Nullable<global::System.Int32> _IdOrdinamento;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> IdOrdinamento
        {
            get
            {
                return _IdOrdinamento;
            }
            set
            {
                ReportPropertyChanging("IdOrdinamento");
                _IdOrdinamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdOrdinamento");
            }
        }
        
        private Nullable<global::System.Int32> _ColoreSfondo;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ColoreSfondo
        {
            get
            {
                return _ColoreSfondo;
            }
            set
            {
                ReportPropertyChanging("ColoreSfondo");
                _ColoreSfondo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ColoreSfondo");
            }
        }
        
        private Nullable<global::System.Int32> _ColoreTesto;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ColoreTesto
        {
            get
            {
                return _ColoreTesto;
            }
            set
            {
                ReportPropertyChanging("ColoreTesto");
                _ColoreTesto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ColoreTesto");
            }
        }
        
        private Nullable<global::System.Double> _Coeff_Conv_Permuta;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Coeff_Conv_Permuta
        {
            get
            {
                return _Coeff_Conv_Permuta;
            }
            set
            {
                ReportPropertyChanging("Coeff_Conv_Permuta");
                _Coeff_Conv_Permuta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Coeff_Conv_Permuta");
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
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_TabFamiglie", "tabArticoli")]
        public EntityCollection<tabArticoli> tabArticolis
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_TabFamiglie", "tabArticoli");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_TabFamiglie", "tabArticoli", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_TabSottoFamiglie_TabFamiglie", "TabSottoFamiglie")]
        public EntityCollection<TabSottoFamiglie> TabSottoFamiglies
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TabSottoFamiglie>("Due.Data.FK_TabSottoFamiglie_TabFamiglie", "TabSottoFamiglie");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TabSottoFamiglie>("Due.Data.FK_TabSottoFamiglie_TabFamiglie", "TabSottoFamiglie", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
