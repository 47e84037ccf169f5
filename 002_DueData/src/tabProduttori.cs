/*
 * Represents a row of the tabProduttori entity set as an Entity Framework object keyed by the
 * single integer IdProduttore. Each setter writes its private field between ReportPropertyChanging
 * and ReportPropertyChanged, so the object context's change tracker and any property-change
 * listeners learn of every edit. The class declares no navigation properties and carries only
 * scalar values: the strings Produttore, CodiceProduttore, Locked and UtenteUltimoAccesso, plus
 * four nullable DateTime values.
 */
namespace Due.Data
{

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;



/// <summary>
/// Serializable and DataContract let the entity go through both binary and DataContract
/// serialization, and every DataMember property is written out. IsReference=true writes a shared
/// instance once and refers back to it afterwards.
/// </summary>
[DataContract(IsReference=true)]
[Serializable()]
[EdmEntityType(NamespaceName="Due.Data", Name="tabProduttori")]
public class tabProduttori : EntityObject
{
    #region Factory Method
    
    /// <summary>
    /// Create a new tabProduttori object.
    /// </summary>
    /// <param name="idProduttore">Initial value of the IdProduttore property.</param>
    public static tabProduttori CreatetabProduttori(global::System.Int32 idProduttore)
    {
        // Only the key is set here, so every other property keeps its default of null.
        // CreatetabProduttori(0) raises no notification, because 0 equals the field's initial
        // value and the key setter skips equal values.
        return new tabProduttori
        {
            IdProduttore = idProduttore,
        };
    }

    #endregion

    #region Primitive Properties
    
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]    
    public int IdProduttore
    {
        get
        {
            return _IdProduttore;
        }
        set
        {
            // Same-value assignments to the key are dropped here and report nothing; the other
            // setters in this class have no such guard and report every assignment.
            if (_IdProduttore != value)
            {
                ReportPropertyChanging("IdProduttore");
                _IdProduttore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdProduttore");
            }
        }
    }
    private int _IdProduttore;
    /// <summary>
    /// Backing field for Produttore; it stays null until set, which the nullable mapping allows.
    /// </summary>
    private global::System.String _Produttore;
    
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
    public global::System.String Produttore
    {
        get
        {
            return _Produttore;
        }
        set
        {
            ReportPropertyChanging("Produttore");
            // The argument true lets SetValidValue accept null; passing false would make a null
            // string throw.
            _Produttore = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("Produttore");
        }
    }

    #endregion

    #region Primitive Properties
    private global::System.String _CodiceProduttore;
    
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
    public global::System.String CodiceProduttore
    {
        get
        {
            return _CodiceProduttore;
        }
        set
        {
            ReportPropertyChanging("CodiceProduttore");
            // CodiceProduttore is stored as given; nothing here checks its format or uniqueness.
            _CodiceProduttore = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("CodiceProduttore");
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

    #endregion

    #region Primitive Properties
    /// <summary>
    /// The four nullable DateTime fields from here on are independent; the class never fills them,
    /// so each stays null unless a caller sets it.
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
            // The value is stored as passed, with null allowed; nothing is derived or checked
            // here.
            _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("UtenteUltimoAccesso");
        }
    }

    #endregion

}

}
