/*
 * Represents a row of the tabProgressivi entity set as an Entity Framework object with a
 * three-part key: the integer AnnoProgressivo and the strings Causale and Prefisso. The factory
 * sets all three key parts. The only other values are Numero and UtenteUltimoAccesso, and both may
 * be null. Each setter writes its field between ReportPropertyChanging and ReportPropertyChanged,
 * so the change tracker sees the edit.
 */
namespace Due.Data
{

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;



[DataContract(IsReference=true)]
[Serializable()]
[EdmEntityType(NamespaceName="Due.Data", Name="tabProgressivi")]
public class tabProgressivi : EntityObject
{
    #region Factory Method
    
    /// <summary>
    /// Create a new tabProgressivi object.
    /// </summary>
    /// <param name="annoProgressivo">Initial value of the AnnoProgressivo property.</param>
    /// <param name="causale">Initial value of the Causale property.</param>
    /// <param name="prefisso">Initial value of the Prefisso property.</param>
    public static tabProgressivi CreatetabProgressivi(global::System.Int32 annoProgressivo, global::System.String causale, global::System.String prefisso)
    {
        // The three key parts are assigned through their setters, so each one raises notifications
        // only if it differs from the field's starting value (0 or null).
        return new tabProgressivi
        {
            AnnoProgressivo = annoProgressivo,
            Causale = causale,
            Prefisso = prefisso,
        };
    }

    #endregion

    #region Primitive Properties
    
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]
    public int AnnoProgressivo
    {
        get
        {
            return _AnnoProgressivo;
        }
        set
        {
            if (_AnnoProgressivo != value)
            {
                ReportPropertyChanging("AnnoProgressivo");
                _AnnoProgressivo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AnnoProgressivo");
            }
        }
    }
    private int _AnnoProgressivo;

    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]
    public string Causale
    {
        get
        {
            return _Causale;
        }
        set
        {
            // String inequality compares contents, so assigning an equal string, even a different
            // instance, reports nothing.
            if (_Causale != value)
            {
                ReportPropertyChanging("Causale");
                // Passing false makes SetValidValue throw on null, matching IsNullable=false on
                // this key column; this line runs only when the new value differs from the current
                // one.
                _Causale = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Causale");
            }
        }
    }
    private string _Causale;
    private global::System.Nullable<global::System.Int32> _Numero;

    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    [DataMember]
    public global::System.Nullable<global::System.Int32> Numero
    {
        get
        {
            return _Numero;
        }
        set
        {
            ReportPropertyChanging("Numero");
            // Numero accepts null and any Int32; no range, increment or default is applied here.
            _Numero = StructuralObject.SetValidValue(value);
            ReportPropertyChanged("Numero");
        }
    }

    #endregion
    
    #region Primitive Properties
    
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    [DataMember()]
    public string Prefisso
    {
        get
        {
            return _Prefisso;
        }
        set
        {
            if (_Prefisso != value)
            {
                ReportPropertyChanging("Prefisso");
                // As with Causale, passing false makes a null assignment throw, because this key
                // part is not nullable.
                _Prefisso = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Prefisso");
            }
        }
    }
    private string _Prefisso;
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
            // Stored as given, with null allowed.
            _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
            ReportPropertyChanged("UtenteUltimoAccesso");
        }
    }

    #endregion
}

}
