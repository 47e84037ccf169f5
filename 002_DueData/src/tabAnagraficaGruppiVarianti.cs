/*
 * Defines an Entity Framework entity for the tabAnagraficaGruppiVarianti type of the Due.Data
 * model. It holds an integer key, nullable scalar columns and the collection of
 * tabAnagraficaVarianti rows linked to it. Every scalar setter wraps its store in
 * ReportPropertyChanging and ReportPropertyChanged so the object context's change tracker sees the
 * edit, and only the key setter skips the pair when the value is unchanged. The collection is
 * resolved through the relationship manager, and its other end is the tabAnagraficaGruppiVarianti
 * reference on tabAnagraficaVarianti. IsReference=true on the data contract lets a group and its
 * variants serialize as a cycle without duplicating objects.
 */
namespace Due.Data {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabAnagraficaGruppiVarianti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabAnagraficaGruppiVarianti : EntityObject {
        /// <summary>
        /// Create a new tabAnagraficaGruppiVarianti object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static tabAnagraficaGruppiVarianti CreatetabAnagraficaGruppiVarianti(int id) {
            // The factory sets only the key, so every other property keeps its default of null.
            tabAnagraficaGruppiVarianti tabAnagraficaGruppiVarianti = new tabAnagraficaGruppiVarianti();
            // The value goes through the ID setter, so for id 0, which equals the field's default,
            // the equality check skips it and no change is reported.
            tabAnagraficaGruppiVarianti.ID = id;

            return tabAnagraficaGruppiVarianti;
        }

        /// <summary>
        /// Backing field for the entity key; it stays 0 until the factory, the setter or a
        /// materializing query assigns it.
        /// </summary>
        private int _ID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Equal values are filtered out, so assigning 5 to an entity whose ID is already 5
                // reports nothing to the tracker.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    // The Changing call must come before the store and the Changed call after it,
                    // so the tracker sees the old and then the new value in that order.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        private Nullable<Int64> _Livello;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int64> Livello
        {
            get
            {
                return _Livello;
            }
            set
            {
                // Unlike ID, this setter has no equality check, so assigning the current Livello
                // still passes both notifications to the tracker.
                ReportPropertyChanging("Livello");
                _Livello = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Livello");
            }
        }

        private string _Sigla;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Sigla
        {
            get
            {
                return _Sigla;
            }
            set
            {
                ReportPropertyChanging("Sigla");
                // The second argument true declares the column nullable, so a null Sigla is
                // accepted and stored as null instead of raising a constraint error.
                _Sigla = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Sigla");
            }
        }

        private string _descrizione;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                _descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descrizione");
            }
        }

        private Nullable<System.DateTime> _DataCreaz;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                ReportPropertyChanging("DataCreaz");
                // A nullable DateTime passes through SetValidValue as given, null included; no
                // range or kind check happens here.
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
            }
        }

        private Nullable<System.DateTime> _DataAgg;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DataAgg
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

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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

        private Nullable<Int32> _idRaggruppamentoStampa;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> idRaggruppamentoStampa
        {
            get
            {
                return _idRaggruppamentoStampa;
            }
            set
            {
                ReportPropertyChanging("idRaggruppamentoStampa");
                // No navigation property in this class is tied to idRaggruppamentoStampa or
                // DescriptionID, so setting them loads and changes no related entity.
                _idRaggruppamentoStampa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRaggruppamentoStampa");
            }
        }

        private Nullable<Int32> _DescriptionID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> DescriptionID
        {
            get
            {
                return _DescriptionID;
            }
            set
            {
                ReportPropertyChanging("DescriptionID");
                _DescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DescriptionID");
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabAnagraficaVarianti_tabAnagraficaGruppiVarianti", "tabAnagraficaVarianti")]
        public EntityCollection<tabAnagraficaVarianti> tabAnagraficaVariantis
        {
            get
            {
                // Each get asks the relationship manager for the collection on the
                // tabAnagraficaVarianti end. The association string must match the model's
                // namespace-qualified name exactly, or the lookup fails at run time. Until Load is
                // called, the collection holds only variants already loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabAnagraficaVarianti>("Due.Data.FK_tabAnagraficaVarianti_tabAnagraficaGruppiVarianti", "tabAnagraficaVarianti");
            }
            set
            {
                // A null value is ignored, which leaves the existing collection in place. A
                // non-null one is installed by InitializeRelatedCollection, which lets a
                // deserializer rebuild the graph through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabAnagraficaVarianti>("Due.Data.FK_tabAnagraficaVarianti_tabAnagraficaGruppiVarianti", "tabAnagraficaVarianti", value);
                }
            }
        }
    }
}
