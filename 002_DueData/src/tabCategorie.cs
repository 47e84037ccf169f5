/*
 * Maps the tabCategorie entity to an Entity Framework EntityObject keyed by the int idCategoria,
 * with nullable string, DateTime and int columns around it. It uses the same pattern as the other
 * entity classes: a factory that sets only the key, and setters that report each change to the
 * ObjectContext's tracker before and after writing the backing field. It also exposes
 * tabArticolis, the tabArticoli rows on the many side of FK_tabArticoli_tabCategorie. That
 * collection is held by the entity's RelationshipManager rather than in a field of its own.
 * Serialization is configured so this category-to-articles graph can travel through
 * DataContractSerializer.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Serializable allows binary serialization; DataContract with IsReference=true preserves
    /// shared references, which matters because articles and their category can point at each
    /// other.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabCategorie")]
    public class tabCategorie : EntityObject
    {
        /// <summary>
        /// Sets only idCategoria, the one non-nullable property; the name, dates and other columns
        /// start as null.
        /// </summary>
        public static tabCategorie CreatetabCategorie(int idCategoria)
        {
            tabCategorie tabcategorie = new tabCategorie();
            tabcategorie.idCategoria = idCategoria;
            return tabcategorie;
        }
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int idCategoria
        {
            get
            {
                return _idCategoria;
            }
            set
            {
                // Assigning the value the key already holds changes nothing and fires no
                // notifications; only a different value reaches the tracker.
                if (_idCategoria != value)
                {
                    this.ReportPropertyChanging("idCategoria");
                    this._idCategoria = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idCategoria");
                }
            }
        }
        private int _idCategoria;
    
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string NomeCategoria
        {
            get
            {
                return _NomeCategoria;
            }
            set
            {
                // SetValidValue with isNullable true accepts null, matching IsNullable=true on the
                // attribute.
                this.ReportPropertyChanging("NomeCategoria");
                this._NomeCategoria = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NomeCategoria");
            }
        }
        private string _NomeCategoria;
    
        /// <summary>
        /// Locked is held as free text; this setter puts no restriction on which strings are
        /// accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                this.ReportPropertyChanging("Locked");
                this._Locked = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Locked");
            }
        }
        private string _Locked;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                this.ReportPropertyChanging("DataCreaz");
                // For DateTime? the value, including null, is stored as given; there is no
                // equality check, so an identical assignment still reports a change.
                this._DataCreaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz");
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                this.ReportPropertyChanging("OraCreaz");
                // OraCreaz is a full DateTime? of its own, separate from DataCreaz; nothing here
                // keeps the two in step.
                this._OraCreaz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraCreaz");
            }
        }
        private Nullable<global::System.DateTime> _OraCreaz;
    
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                this.ReportPropertyChanging("DataAgg");
                // DataAgg and OraAgg are set independently, so callers updating both must assign
                // each one.
                this._DataAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                this.ReportPropertyChanging("OraAgg");
                this._OraAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraAgg");
            }
        }
        private Nullable<global::System.DateTime> _OraAgg;
    
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                // Nullable string, so null is accepted and stored as a database null.
                this._UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private string _UtenteUltimoAccesso;
    
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> idCategoriaWeb
        {
            get
            {
                return _idCategoriaWeb;
            }
            set
            {
                // idCategoriaWeb is an optional int; null means no value and is passed straight
                // through SetValidValue.
                this.ReportPropertyChanging("idCategoriaWeb");
                this._idCategoriaWeb = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idCategoriaWeb");
            }
        }
        private Nullable<int> _idCategoriaWeb;
    
        /// <summary>
        /// XmlIgnore and SoapIgnore leave the collection out of XmlSerializer and SOAP output,
        /// while DataMember still includes it for DataContractSerializer, where IsReference handles
        /// the back-references.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabArticoli_tabCategorie", "tabArticoli")]
        [DataMember()]
        public EntityCollection<tabArticoli> tabArticolis
        {
            get
            {
                // Each read asks the RelationshipManager for the collection by the fully qualified
                // relationship name and the target role name, so both strings must match the model
                // exactly or the lookup fails.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_tabCategorie", "tabArticoli");
            }
            set
            {
                // A null assignment is ignored and the current collection stays in place; a
                // non-null one, such as a collection rebuilt by the DataContractSerializer, is
                // attached to the relationship under the same names the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_tabCategorie", "tabArticoli", value);
                }
            }
        }
    }
}
