/*
 * Defines the Entity Framework entity for tabAnagraficaVarianti rows. It holds an integer key,
 * nullable scalar columns, one reference to its tabAnagraficaGruppiVarianti and three separate
 * collections of tabBarcode. Scalar setters bracket each store with ReportPropertyChanging and
 * ReportPropertyChanged, and only the key setter skips unchanged values. The group link is the
 * many end of the association whose other end is the tabAnagraficaVariantis collection on
 * tabAnagraficaGruppiVarianti, so with both objects tracked, a change on one side is reflected on
 * the other. The three barcode collections belong to three distinct associations, each reached by
 * its own name string and filled independently.
 */
namespace Due.Data {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabAnagraficaVarianti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabAnagraficaVarianti : EntityObject {
        /// <summary>
        /// Create a new tabAnagraficaVarianti object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static tabAnagraficaVarianti CreatetabAnagraficaVarianti(int id) {
            tabAnagraficaVarianti tabAnagraficaVarianti = new tabAnagraficaVarianti();
            // Only the key is assigned, so idGruppo and the group reference stay null and a new
            // variant has no group until one is set.
            tabAnagraficaVarianti.ID = id;

            return tabAnagraficaVarianti;
        }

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
                // Equal keys are filtered out; the factory called with 0 leaves _ID at its default
                // 0 and reports nothing.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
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
                // Each non-key setter has no equality check, so every assignment, even of the
                // current value, reaches the tracker.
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
                // The true argument marks Sigla as nullable, so SetValidValue accepts null instead
                // of raising a constraint error.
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

        /// <summary>
        /// idGruppo is a scalar kept apart from the tabAnagraficaGruppiVarianti navigation
        /// property, and nothing in this class copies a value from one to the other.
        /// </summary>
        private Nullable<Int32> _idGruppo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> idGruppo
        {
            get
            {
                return _idGruppo;
            }
            set
            {
                ReportPropertyChanging("idGruppo");
                _idGruppo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idGruppo");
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
                // DataCreaz and DataAgg are stored exactly as assigned; this class never fills
                // them in, so any timestamping must be done by the caller.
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
                // UtenteUltimoAccesso accepts null through the true argument, and its value is
                // stored without trimming or length checks.
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }

        private Nullable<Int32> _Ordinamento;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> Ordinamento
        {
            get
            {
                return _Ordinamento;
            }
            set
            {
                ReportPropertyChanging("Ordinamento");
                // Ordinamento is stored as given; the class enforces no range or uniqueness on it.
                _Ordinamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordinamento");
            }
        }

        private string _ImageURI;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ImageURI
        {
            get
            {
                return _ImageURI;
            }
            set
            {
                ReportPropertyChanging("ImageURI");
                // ImageURI is a plain nullable string; SetValidValue with true accepts null and
                // performs no URI format check.
                _ImageURI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ImageURI");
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
                // DescriptionID has no navigation property here, so setting it relates this
                // variant to nothing.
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
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabAnagraficaVarianti_tabAnagraficaGruppiVarianti", "tabAnagraficaGruppiVarianti")]
        public tabAnagraficaGruppiVarianti tabAnagraficaGruppiVarianti
        {
            get
            {
                // Returns the Value of the EntityReference for the group end. It is null both when
                // no group is related and when the related group has not yet been loaded into the
                // context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabAnagraficaGruppiVarianti>("Due.Data.FK_tabAnagraficaVarianti_tabAnagraficaGruppiVarianti", "tabAnagraficaGruppiVarianti").Value;
            }
            // Assigning through Value relates this variant to the given group, or drops the
            // relationship when value is null. The group's tabAnagraficaVariantis collection is
            // adjusted to match when both are tracked.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabAnagraficaGruppiVarianti>("Due.Data.FK_tabAnagraficaVarianti_tabAnagraficaGruppiVarianti", "tabAnagraficaGruppiVarianti").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<tabAnagraficaGruppiVarianti> tabAnagraficaGruppiVariantiReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value, which lets callers
                // Load the group or read its EntityKey without materializing it.
                // BrowsableAttribute(false) keeps it out of designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabAnagraficaGruppiVarianti>("Due.Data.FK_tabAnagraficaVarianti_tabAnagraficaGruppiVarianti", "tabAnagraficaGruppiVarianti");
            }
            set
            {
                // Null is ignored; a non-null reference is installed with
                // InitializeRelatedReference so a deserialized reference can be attached to this
                // entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabAnagraficaGruppiVarianti>("Due.Data.FK_tabAnagraficaVarianti_tabAnagraficaGruppiVarianti", "tabAnagraficaGruppiVarianti", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabBarcode_tabAnagraficaVarianti1", "tabBarcode")]
        public EntityCollection<tabBarcode> tabBarcodes1
        {
            get
            {
                // First barcode collection, reached through the association name ending in 1. The
                // relationship manager keeps it apart from those ending in 2 and 3, even though
                // all three hold tabBarcode.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabBarcode>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti1", "tabBarcode");
            }
            set
            {
                // As in the other collection setters, null leaves the current collection
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabBarcode>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti1", "tabBarcode", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabBarcode_tabAnagraficaVarianti2", "tabBarcode")]
        public EntityCollection<tabBarcode> tabBarcodes2
        {
            get
            {
                // Same lookup as tabBarcodes1 but through the association ending in 2, so a
                // barcode added here is related only through that association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabBarcode>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti2", "tabBarcode");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabBarcode>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti2", "tabBarcode", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabBarcode_tabAnagraficaVarianti3", "tabBarcode")]
        public EntityCollection<tabBarcode> tabBarcodes3
        {
            get
            {
                // Third association, ending in 3; a tabBarcode shows up in more than one of the
                // three collections only if it is related to this variant through more than one
                // association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabBarcode>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti3", "tabBarcode");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabBarcode>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti3", "tabBarcode", value);
                }
            }
        }
    }
}
