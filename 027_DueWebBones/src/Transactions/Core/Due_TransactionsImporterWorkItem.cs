/*
 * Describes one transaction to import as an Entity Framework ComplexObject: its code, a creation
 * date and a growing progress text. Each setter reports changing and changed notifications around
 * the assignment. The importer relies on these notifications to log StateDescription updates.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Due.WebBones.Transactions.Core {
  [Serializable]
  public class Due_TransactionsImporterWorkItem : ComplexObject {
    #region Primitive Properties

    [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
    [DataMember()]
    public String CodeString {
      get { return _CodeString; }
      set {
        ReportPropertyChanging("CodeString");
        // Passing false to SetValidValue makes the string setter reject null.
        _CodeString = StructuralObject.SetValidValue(value, false);
        ReportPropertyChanged("CodeString");
      }
    }
    private String _CodeString;

    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
    public DateTime CreationDate {
      get { return _CreationDate; }
      set {
        ReportPropertyChanging("CreationDate");
        _CreationDate = StructuralObject.SetValidValue(value);
        ReportPropertyChanged("CreationDate");
      }
    }
    private DateTime _CreationDate;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember()]
    public String StateDescription {
      get { return _StateDescription; }
      set {
        ReportPropertyChanging("StateDescription");
        // Also called with false, so StateDescription must be assigned a string, not null.
        _StateDescription = StructuralObject.SetValidValue(value, false);
        ReportPropertyChanged("StateDescription");
      }
    }
    private String _StateDescription;

    #endregion
    #region String Override
    /// <summary>
    /// Shows the transaction code, for example in lists bound to the work plan.
    /// </summary>
    public override String ToString() {
      return CodeString;
    }

    #endregion
  }
}
