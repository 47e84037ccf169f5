/*
 * Maps the XmlDataItemsCompactViewSentByLocalSyncToolClient entity type to a change-tracked Entity
 * Framework object with nine non-nullable key members and three nullable ones: TypeName,
 * TypeDescription and TargetUsernamesCSV. The static factory sets all nine key members through
 * their setters and leaves the three nullable ones null. Key setters raise change notifications
 * only when the value differs, nullable setters raise them on every assignment, and every write
 * goes through StructuralObject.SetValidValue.
 */
namespace Due.Data
{

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

/// <summary>
/// The members carry no Order, so the data contract serializer writes them in alphabetical order
/// rather than declaration order.
/// </summary>
[Serializable()]
[DataContract(IsReference=true)]
[EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="XmlDataItemsCompactViewSentByLocalSyncToolClient")]
public class XmlDataItemsCompactViewSentByLocalSyncToolClient : EntityObject
{
    /// <summary>
    /// The argument order follows the key members, not the order in which the properties are
    /// declared. TypeName and TypeDescription come between TypeID and ContextName in the class, but
    /// they are not parameters.
    /// </summary>
    public static XmlDataItemsCompactViewSentByLocalSyncToolClient CreateXmlDataItemsCompactViewSentByLocalSyncToolClient(int id, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy, int typeID, string contextName, string contextDescription, string targetUserIDsCSV)
    {
        XmlDataItemsCompactViewSentByLocalSyncToolClient xmlDataItemsCompactViewSentByLocalSyncToolClient = new XmlDataItemsCompactViewSentByLocalSyncToolClient();
        xmlDataItemsCompactViewSentByLocalSyncToolClient.ID = id;
        xmlDataItemsCompactViewSentByLocalSyncToolClient.CreatedOn = createdOn;
        xmlDataItemsCompactViewSentByLocalSyncToolClient.CreatedBy = createdBy;
        xmlDataItemsCompactViewSentByLocalSyncToolClient.UpdatedOn = updatedOn;
        xmlDataItemsCompactViewSentByLocalSyncToolClient.UpdatedBy = updatedBy;
        xmlDataItemsCompactViewSentByLocalSyncToolClient.TypeID = typeID;
        xmlDataItemsCompactViewSentByLocalSyncToolClient.ContextName = contextName;
        xmlDataItemsCompactViewSentByLocalSyncToolClient.ContextDescription = contextDescription;
        xmlDataItemsCompactViewSentByLocalSyncToolClient.TargetUserIDsCSV = targetUserIDsCSV;
        return xmlDataItemsCompactViewSentByLocalSyncToolClient;
    }
    /// <summary>
    /// Fields keep their CLR defaults until the factory or a setter writes them: 0 for ints,
    /// DateTime.MinValue for dates and null for strings.
    /// </summary>
    private int _ID;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public int ID
    {
        get { return _ID; }
        // Assigning the ID the entity already has returns without notifying, while any other int
        // is reported and stored.
        set { if (_ID != value) { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
    }
    private System.DateTime _CreatedOn;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public System.DateTime CreatedOn
    {
        get { return _CreatedOn; }
        // A round trip that restores CreatedOn with the same ticks but a different Kind counts as
        // unchanged.
        set { if (_CreatedOn != value) { ReportPropertyChanging("CreatedOn"); _CreatedOn = StructuralObject.SetValidValue(value); ReportPropertyChanged("CreatedOn"); } }
    }
    private int _CreatedBy;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public int CreatedBy
    {
        get { return _CreatedBy; }
        set { if (_CreatedBy != value) { ReportPropertyChanging("CreatedBy"); _CreatedBy = StructuralObject.SetValidValue(value); ReportPropertyChanged("CreatedBy"); } }
    }
    private System.DateTime _UpdatedOn;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public System.DateTime UpdatedOn
    {
        get { return _UpdatedOn; }
        set { if (_UpdatedOn != value) { ReportPropertyChanging("UpdatedOn"); _UpdatedOn = StructuralObject.SetValidValue(value); ReportPropertyChanged("UpdatedOn"); } }
    }
    private int _UpdatedBy;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public int UpdatedBy
    {
        get { return _UpdatedBy; }
        set { if (_UpdatedBy != value) { ReportPropertyChanging("UpdatedBy"); _UpdatedBy = StructuralObject.SetValidValue(value); ReportPropertyChanged("UpdatedBy"); } }
    }
    private int _TypeID;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public int TypeID
    {
        get { return _TypeID; }
        // TypeID is a key member but TypeName and TypeDescription are not, and nothing here
        // derives either of them from TypeID.
        set { if (_TypeID != value) { ReportPropertyChanging("TypeID"); _TypeID = StructuralObject.SetValidValue(value); ReportPropertyChanged("TypeID"); } }
    }
    private string _TypeName;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string TypeName
    {
        get { return _TypeName; }
        // Nullable text members skip the equality test and validate with isNullable true, so null
        // is stored and every assignment raises notifications.
        set { ReportPropertyChanging("TypeName"); _TypeName = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TypeName"); }
    }
    private string _TypeDescription;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string TypeDescription
    {
        get { return _TypeDescription; }
        set { ReportPropertyChanging("TypeDescription"); _TypeDescription = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TypeDescription"); }
    }
    private string _ContextName;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public string ContextName
    {
        get { return _ContextName; }
        // With isNullable false, changing a non-null name to null throws inside SetValidValue.
        // ReportPropertyChanging has already run by then, but the assignment never completes, so
        // the field keeps its old value and ReportPropertyChanged is not called.
        set { if (_ContextName != value) { ReportPropertyChanging("ContextName"); _ContextName = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("ContextName"); } }
    }
    private string _ContextDescription;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public string ContextDescription
    {
        get { return _ContextDescription; }
        set { if (_ContextDescription != value) { ReportPropertyChanging("ContextDescription"); _ContextDescription = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("ContextDescription"); } }
    }
    private string _TargetUserIDsCSV;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public string TargetUserIDsCSV
    {
        get { return _TargetUserIDsCSV; }
        // Equal strings short-circuit: assigning "1,2" when "1,2" is already stored does nothing.
        // Assigning "1, 2" counts as a change, because the comparison is ordinal and exact.
        set { if (_TargetUserIDsCSV != value) { ReportPropertyChanging("TargetUserIDsCSV"); _TargetUserIDsCSV = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("TargetUserIDsCSV"); } }
    }
    private string _TargetUsernamesCSV;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string TargetUsernamesCSV
    {
        get { return _TargetUsernamesCSV; }
        // TargetUsernamesCSV is independent of TargetUserIDsCSV, and no code here checks that the
        // two lists agree.
        set { ReportPropertyChanging("TargetUsernamesCSV"); _TargetUsernamesCSV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TargetUsernamesCSV"); }
    }
}

}
