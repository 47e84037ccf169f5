/*
 * Maps the XmlDataItemsCompactViewForLocalSyncToolClient entity type to a change-tracked Entity
 * Framework object. It carries the same key and descriptive members as XmlDataItemsCompactView but
 * is registered under its own EDM name, so the model binds it separately. The factory assigns the
 * nine key members, ID through TargetUserIDsCSV, through their setters, while SourceUserId,
 * SourceUsername, TargetUsernamesCSV, TypeName, TypeDescription and Email stay null until they are
 * set. Key setters report a change only when the value really differs, nullable setters report on
 * every assignment, and all values pass through StructuralObject.SetValidValue before they are
 * stored.
 */
namespace Due.Data
{

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

/// <summary>
/// The Name string in EdmEntityTypeAttribute, not the class name, is what ties this class to its
/// entity type in the conceptual model, so the two must match.
/// </summary>
[Serializable()]
[DataContract(IsReference=true)]
[EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="XmlDataItemsCompactViewForLocalSyncToolClient")]
public class XmlDataItemsCompactViewForLocalSyncToolClient : EntityObject
{
    /// <summary>
    /// Worked trace: calling this with (5, T, 1, T, 1, 2, "ctx", "desc", "x") stores each value as
    /// given and raises one change pair per setter, because every argument differs from its field
    /// default. Arguments equal to the defaults (0, DateTime.MinValue, null) skip their setter
    /// bodies entirely.
    /// </summary>
    public static XmlDataItemsCompactViewForLocalSyncToolClient CreateXmlDataItemsCompactViewForLocalSyncToolClient(int id, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy, int typeID, string contextName, string contextDescription, string targetUserIDsCSV)
    {
        XmlDataItemsCompactViewForLocalSyncToolClient xmlDataItemsCompactViewForLocalSyncToolClient = new XmlDataItemsCompactViewForLocalSyncToolClient();
        xmlDataItemsCompactViewForLocalSyncToolClient.ID = id;
        xmlDataItemsCompactViewForLocalSyncToolClient.CreatedOn = createdOn;
        xmlDataItemsCompactViewForLocalSyncToolClient.CreatedBy = createdBy;
        xmlDataItemsCompactViewForLocalSyncToolClient.UpdatedOn = updatedOn;
        xmlDataItemsCompactViewForLocalSyncToolClient.UpdatedBy = updatedBy;
        xmlDataItemsCompactViewForLocalSyncToolClient.TypeID = typeID;
        xmlDataItemsCompactViewForLocalSyncToolClient.ContextName = contextName;
        xmlDataItemsCompactViewForLocalSyncToolClient.ContextDescription = contextDescription;
        xmlDataItemsCompactViewForLocalSyncToolClient.TargetUserIDsCSV = targetUserIDsCSV;
        return xmlDataItemsCompactViewForLocalSyncToolClient;
    }
    /// <summary>
    /// The backing fields are private and written only inside the property setters, so every write
    /// goes through change reporting.
    /// </summary>
    private int _ID;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public int ID
    {
        get { return _ID; }
        // ReportPropertyChanging runs before the field is written and ReportPropertyChanged runs
        // after, so listeners see the old value at the first call and the new value at the second.
        set { if (_ID != value) { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
    }
    private System.DateTime _CreatedOn;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public System.DateTime CreatedOn
    {
        get { return _CreatedOn; }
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
        set { if (_TypeID != value) { ReportPropertyChanging("TypeID"); _TypeID = StructuralObject.SetValidValue(value); ReportPropertyChanged("TypeID"); } }
    }
    private string _ContextName;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public string ContextName
    {
        get { return _ContextName; }
        // SetValidValue(value, false) throws on null, but only when the field already holds a
        // non-null value. On a fresh instance the guard skips a null assignment.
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
    private Nullable<global::System.Guid> _SourceUserId;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<global::System.Guid> SourceUserId
    {
        get { return _SourceUserId; }
        // Every assignment reports a change even when the Guid is the same, so copying identical
        // values onto an instance still produces a notification for each member.
        set { ReportPropertyChanging("SourceUserId"); _SourceUserId = StructuralObject.SetValidValue(value); ReportPropertyChanged("SourceUserId"); }
    }
    private string _SourceUsername;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string SourceUsername
    {
        get { return _SourceUsername; }
        set { ReportPropertyChanging("SourceUsername"); _SourceUsername = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("SourceUsername"); }
    }
    private string _TargetUserIDsCSV;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public string TargetUserIDsCSV
    {
        get { return _TargetUserIDsCSV; }
        // This member is part of the key even though it is free text. Changing it changes the key
        // values, and null is refused once the field holds a value.
        set { if (_TargetUserIDsCSV != value) { ReportPropertyChanging("TargetUserIDsCSV"); _TargetUserIDsCSV = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("TargetUserIDsCSV"); } }
    }
    private string _TargetUsernamesCSV;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string TargetUsernamesCSV
    {
        get { return _TargetUsernamesCSV; }
        // Accepts null through SetValidValue(value, true). There is no equality guard, so
        // assigning null over null still raises notifications.
        set { ReportPropertyChanging("TargetUsernamesCSV"); _TargetUsernamesCSV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TargetUsernamesCSV"); }
    }
    private string _TypeName;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string TypeName
    {
        get { return _TypeName; }
        // TypeName and TypeDescription are not set by the factory and do not depend on TypeID, and
        // nothing here keeps them in step with it.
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
    private string _Email;

    [DataMember]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string Email
    {
        get { return _Email; }
        // Email is stored as given, with no format check beyond SetValidValue's null handling.
        set { ReportPropertyChanging("Email"); _Email = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Email"); }
    }
}

}
