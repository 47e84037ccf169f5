/*
 * Represents a row of the tabSottoCategorie entity set as an Entity Framework object keyed by the
 * pair idCategoria and idSottoCategoria. The scalar setters report each edit to the change tracker
 * by wrapping the field write in ReportPropertyChanging and ReportPropertyChanged; only the two
 * key setters skip unchanged values. The navigation properties store nothing themselves and go
 * through the RelationshipManager. They are one collection of articles over
 * FK_tabArticoli_tabSottoCategorie and two single references over the self-association
 * FK_tabSottoCategorie_tabSottoCategorie, one for each end. Each single reference is paired with
 * an EntityReference property for the same end.
 */
namespace Due.Data
{

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;



/// <summary>
/// IsReference=true makes the DataContract serializer write each object once and refer to it
/// afterwards. This matters here because the two self-references can link a row to another row of
/// the same type.
/// </summary>
[DataContract(IsReference=true)]
[Serializable()]
[EdmEntityType(NamespaceName="Due.Data", Name="tabSottoCategorie")]
public class tabSottoCategorie : EntityObject
{
    #region Factory Method
    
    /// <summary>
    /// Create a new tabSottoCategorie object.
    /// </summary>
    /// <param name="idCategoria">Initial value of the idCategoria property.</param>
    /// <param name="idSottoCategoria">Initial value of the idSottoCategoria property.</param>
    public static tabSottoCategorie CreatetabSottoCategorie(global::System.Int32 idCategoria, global::System.Int32 idSottoCategoria)
    {
        // The parameters share the property names, so each parameter goes to the matching
        // property. On a fresh object, CreatetabSottoCategorie(3, 0) raises notifications only for
        // idCategoria, because idSottoCategoria already holds 0.
        return new tabSottoCategorie
        {
            idCategoria = idCategoria,
            idSottoCategoria = idSottoCategoria,
        };
    }

    #endregion

    #region Primitive Properties
    
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]
    public int idCategoria
    {
        get
        {
            return _idCategoria;
        }
        set
        {
            // Re-assigning the current key value reports nothing; the non-key setters further down
            // have no such guard.
            if (_idCategoria != value)
            {
                ReportPropertyChanging("idCategoria");
                _idCategoria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCategoria");
            }
        }
    }
    private int _idCategoria;

    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]
    public int idSottoCategoria
    {
        get
        {
            return _idSottoCategoria;
        }
        set
        {
            // Same guard as idCategoria; the two key parts together identify the row.
            if (_idSottoCategoria != value)
            {
                ReportPropertyChanging("idSottoCategoria");
                _idSottoCategoria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSottoCategoria");
            }
        }
    }
    private int _idSottoCategoria;
    private global::System.String _NomeSottoCategoria;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
    public global::System.String NomeSottoCategoria
    {
        get
        {
            return _NomeSottoCategoria;
        }
        set
        {
            // Non-key setters report every assignment, even one that repeats the current value.
            ReportPropertyChanging("NomeSottoCategoria");
            // The argument true lets SetValidValue accept null, matching IsNullable=true on the
            // attribute.
            _NomeSottoCategoria = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("NomeSottoCategoria");
        }
    }

    #endregion

    #region Primitive Properties
    private global::System.String _Locked;
    
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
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
    /// <summary>
    /// DataCreaz, OraCreaz, DataAgg and OraAgg are separate nullable DateTime values that the class
    /// stores as given and never fills.
    /// </summary>
    private Nullable<global::System.DateTime> _DataCreaz;
    
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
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

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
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

    #endregion

    #region Primitive Properties
    private Nullable<global::System.DateTime> _DataAgg;
    
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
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

    #endregion

    #region Primitive Properties
    private Nullable<global::System.DateTime> _OraAgg;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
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

    #endregion

    #region Primitive Properties
    private global::System.String _UtenteUltimoAccesso;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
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

    #region Primitive Properties
    /// <summary>
    /// idCategoriaWeb and idSottoCategoriaWeb are plain nullable ints outside the key, and no
    /// navigation property or association is declared for them here.
    /// </summary>
    private Nullable<global::System.Int32> _idCategoriaWeb;
    
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
    public Nullable<global::System.Int32> idCategoriaWeb
    {
        get
        {
            return _idCategoriaWeb;
        }
        set
        {
            ReportPropertyChanging("idCategoriaWeb");
            // For a Nullable<int>, SetValidValue passes null and any value through unchanged.
            _idCategoriaWeb = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idCategoriaWeb");
        }
    }

    #endregion

    #region Primitive Properties
    private Nullable<global::System.Int32> _idSottoCategoriaWeb;
    
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
    public Nullable<global::System.Int32> idSottoCategoriaWeb
    {
        get
        {
            return _idSottoCategoriaWeb;
        }
        set
        {
            ReportPropertyChanging("idSottoCategoriaWeb");
            _idSottoCategoriaWeb = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("idSottoCategoriaWeb");
        }
    }

    #endregion

    #region Navigation Properties

    /// <summary>
    /// This collection is kept out of XML and SOAP serialization, but DataMember still includes it
    /// in DataContract serialization.
    /// </summary>
    [SoapIgnore]
    [XmlIgnore]
    [EdmRelationshipNavigationProperty("Due.Data", "FK_tabArticoli_tabSottoCategorie", "tabArticoli")]
    [DataMember]
    public EntityCollection<tabArticoli> tabArticolis
    {
        get
        {
            // Returns the manager's collection for the tabArticoli end; adding or removing
            // articles through it changes the association itself.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_tabSottoCategorie", "tabArticoli");
        }
        set
        {
            // A null value is ignored, so this setter only installs a collection, as a
            // deserializer does, and cannot detach all articles.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_tabSottoCategorie", "tabArticoli", value);
            }
        }
    }
    
    /// <summary>
    /// Both ends of FK_tabSottoCategorie_tabSottoCategorie point at this same type. This property
    /// follows the end named tabSottoCategorie1, while tabSottoCategorie2 follows the end named
    /// tabSottoCategorie.
    /// </summary>
    [EdmRelationshipNavigationProperty("Due.Data", "FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie1")]
    [XmlIgnore]
    [SoapIgnore]
    [DataMember]
    public tabSottoCategorie tabSottoCategorie1
    {
        get
        {
            // Value is the row related on the tabSottoCategorie1 end, or null when none is
            // related.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie1").Value;
        }
        // Assigning a row links it on this end; assigning null removes the link.
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie1").Value = value;
        }
    }

    /// <summary>
    /// DO NOT USE. This is for serialization purposes only.
    /// </summary>
    /// <remarks>DO NOT USE. This is for serialization purposes only.</remarks>
    [Browsable(false)]
    [DataMember]
    public EntityReference<tabSottoCategorie> tabSottoCategorie1Reference
    {
        get
        {
            // Hands out the EntityReference for the tabSottoCategorie1 end, with its EntityKey and
            // Load.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie1");
        }
        set
        {
            // A null value is ignored; a non-null reference is installed into the manager for this
            // end.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie1", value);
            }
        }
    }
    
    /// <summary>
    /// The role string here must stay identical to the one in tabSottoCategorie2Reference;
    /// otherwise the two properties would read different ends.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [EdmRelationshipNavigationProperty("Due.Data", "FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie")]
    [DataMember]
    public tabSottoCategorie tabSottoCategorie2
    {
        get
        {
            // This reads the opposite end of the same association. If row B is A's
            // tabSottoCategorie1, then A is B's tabSottoCategorie2.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie").Value;
        }
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie").Value = value;
        }
    }

    /// <summary>
    /// DO NOT USE. This is for serialization purposes only.
    /// </summary>
    /// <remarks>DO NOT USE. This is for serialization purposes only.</remarks>
    [Browsable(false)]
    [DataMember]
    public EntityReference<tabSottoCategorie> tabSottoCategorie2Reference
    {
        get
        {
            // Returns the EntityReference for the end named tabSottoCategorie.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie");
        }
        set
        {
            // A null value is ignored here, as in the other Reference setters.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabSottoCategorie>("Due.Data.FK_tabSottoCategorie_tabSottoCategorie", "tabSottoCategorie", value);
            }
        }
    }

    #endregion

}

}
