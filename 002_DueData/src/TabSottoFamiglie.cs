/*
 * Maps one row of the TabSottoFamiglie entity set to an Entity Framework object whose key is the
 * pair IdFamiglia and IdSottoFamiglia. Every scalar setter writes its field between
 * ReportPropertyChanging and ReportPropertyChanged, so the object context's change tracker and any
 * property-change listeners see each edit. Only the two key setters skip those calls when the
 * value is unchanged. The navigation properties keep no fields of their own. They read and write
 * through the RelationshipManager: FK_tabArticoli_TabSottoFamiglie for the related articles and
 * FK_TabSottoFamiglie_TabFamiglie for the single related TabFamiglie.
 */
namespace Due.Data
{

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;



/// <summary>
/// IsReference=true makes the DataContract serializer write each shared object once and refer back
/// to it afterwards, so the graph of this entity, its articles and its family serializes even if
/// related objects point back here.
/// </summary>
[DataContract(IsReference=true)]
[Serializable()]
[EdmEntityType(NamespaceName="Due.Data", Name="TabSottoFamiglie")]
public class TabSottoFamiglie : EntityObject
{
    #region Factory Method
    
    /// <summary>
    /// Create a new TabSottoFamiglie object.
    /// </summary>
    /// <param name="idFamiglia">Initial value of the IdFamiglia property.</param>
    /// <param name="idSottoFamiglia">Initial value of the IdSottoFamiglia property.</param>
    public static TabSottoFamiglie CreateTabSottoFamiglie(global::System.Int32 idFamiglia, global::System.Int32 idSottoFamiglia)
    {
        // The object initializer goes through the key setters, and both fields start at 0 on a
        // fresh object. For example, CreateTabSottoFamiglie(0, 5) leaves IdFamiglia at 0 without
        // raising any notification, and only IdSottoFamiglia raises Changing and Changed.
        return new TabSottoFamiglie
        {
            IdFamiglia = idFamiglia,
            IdSottoFamiglia = idSottoFamiglia,
        };
    }

    #endregion

    #region Primitive Properties
    
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]
    public int IdFamiglia
    {
        get
        {
            return _IdFamiglia;
        }
        set
        {
            // The equality check stops a same-value assignment from reporting a change to a key
            // member; the non-key setters below have no such check and report every assignment.
            if (_IdFamiglia != value)
            {
                ReportPropertyChanging("IdFamiglia");
                // For an int, SetValidValue returns the value as passed, so this call adds no
                // check here.
                _IdFamiglia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdFamiglia");
            }
        }
    }
    /// <summary>
    /// Backing field for the first key part; this class writes it only through the IdFamiglia
    /// setter.
    /// </summary>
    private int _IdFamiglia;
    
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]
    public int IdSottoFamiglia
    {
        get
        {
            return _IdSottoFamiglia;
        }
        set
        {
            // Same guard as IdFamiglia; the two key parts together identify the row, so both have
            // to be set.
            if (_IdSottoFamiglia != value)
            {
                ReportPropertyChanging("IdSottoFamiglia");
                _IdSottoFamiglia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdSottoFamiglia");
            }
        }
    }
    private int _IdSottoFamiglia;
    private global::System.String _NomeSottoFamiglia;
    
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
    public global::System.String NomeSottoFamiglia
    {
        get
        {
            return _NomeSottoFamiglia;
        }
        set
        {
            // Changing is reported before the field is overwritten, so the tracker can record the
            // value as it was before the edit.
            ReportPropertyChanging("NomeSottoFamiglia");
            // Passing true lets SetValidValue accept null, matching IsNullable=true on the
            // attribute; passing false would make a null string throw.
            _NomeSottoFamiglia = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("NomeSottoFamiglia");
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
    /// DataCreaz, OraCreaz, DataAgg and OraAgg are four independent nullable DateTime values; the
    /// class never fills or combines them, so they stay null unless set from outside.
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
            // For a Nullable<DateTime>, SetValidValue passes the value through unchanged, null
            // included.
            _DataCreaz = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("DataCreaz");
        }
    }

    #endregion

    #region Primitive Properties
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
            // UtenteUltimoAccesso and Tipo_Permuta are stored exactly as given, with null allowed
            // and no other check.
            _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("UtenteUltimoAccesso");
        }
    }
    private global::System.String _Tipo_Permuta;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
    public global::System.String Tipo_Permuta
    {
        get
        {
            return _Tipo_Permuta;
        }
        set
        {
            ReportPropertyChanging("Tipo_Permuta");
            _Tipo_Permuta = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("Tipo_Permuta");
        }
    }

    #endregion

    #region Navigation Properties

    /// <summary>
    /// XmlIgnore and SoapIgnore keep the article collection out of XML and SOAP serialization,
    /// while DataMember still includes it in DataContract serialization.
    /// </summary>
    [XmlIgnore]
    [SoapIgnore]
    [EdmRelationshipNavigationProperty("Due.Data", "FK_tabArticoli_TabSottoFamiglie", "tabArticoli")]
    [DataMember]
    public EntityCollection<tabArticoli> tabArticolis
    {
        get
        {
            // Returns the manager's collection for the tabArticoli end of the association; adding
            // or removing articles through it changes the association itself.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_TabSottoFamiglie", "tabArticoli");
        }
        set
        {
            // A null value is ignored, so this setter can only hand a collection to the manager,
            // as a deserializer does, and never clears the relationship.
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabArticoli>("Due.Data.FK_tabArticoli_TabSottoFamiglie", "tabArticoli", value);
            }
        }
    }

    [XmlIgnore]
    [SoapIgnore]
    [EdmRelationshipNavigationProperty("Due.Data", "FK_TabSottoFamiglie_TabFamiglie", "TabFamiglie")]
    [DataMember]
    public TabFamiglie TabFamiglie
    {
        get
        {
            // Value is the related TabFamiglie, or null when no family is related on this end.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabFamiglie>("Due.Data.FK_TabSottoFamiglie_TabFamiglie", "TabFamiglie").Value;
        }
        // Assigning another TabFamiglie moves this row under it; assigning null removes the link.
        set
        {
            ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabFamiglie>("Due.Data.FK_TabSottoFamiglie_TabFamiglie", "TabFamiglie").Value = value;
        }
    }

    /// <summary>
    /// DO NOT USE. This is for serialization purposes only.
    /// </summary>
    /// <remarks>DO NOT USE. This is for serialization purposes only.</remarks>
    [Browsable(false)]
    [DataMember]
    public EntityReference<TabFamiglie> TabFamiglieReference
    {
        get
        {
            // Hands out the EntityReference itself, so callers and serializers can reach its
            // EntityKey or call Load without going through the related object.
            return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TabFamiglie>("Due.Data.FK_TabSottoFamiglie_TabFamiglie", "TabFamiglie");
        }
        set
        {
            if ((value != null))
            {
                ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TabFamiglie>("Due.Data.FK_TabSottoFamiglie_TabFamiglie", "TabFamiglie", value);
            }
        }
    }

    #endregion

}

}
