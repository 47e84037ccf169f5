/*
 * Exposes the XmlDataItemsCompactView entity type of the Due.Data model as a change-tracked Entity
 * Framework object that can be serialized. Nine non-nullable members, ID through TargetUserIDsCSV,
 * are all flagged as parts of the entity key, and the others are nullable descriptive values. The
 * static factory fills every key member through the public setters, so construction gets the same
 * validation and change reporting as any later edit. Each setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged so the base class sees the old and new state,
 * and it passes the value through StructuralObject.SetValidValue first.
 */
namespace Due.Data
{

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

/// <summary>
/// Serializable marks the type for runtime serialization. IsReference=true makes the data contract
/// serializer keep object identity, so an instance reached twice in one graph is written once and
/// referred to after that.
/// </summary>
[Serializable()]
[DataContract(IsReference=true)]
[EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="XmlDataItemsCompactView")]
public class XmlDataItemsCompactView : EntityObject
{
    /// <summary>
    /// Assigns all key members in parameter order. Each setter skips its work when the new value
    /// equals the field, so default arguments pass through silently: an id of 0 or a null
    /// contextName leaves the field at its initial 0 or null. No change is reported and no null
    /// check runs, so this method does not reject a null key string.
    /// </summary>
    public static XmlDataItemsCompactView CreateXmlDataItemsCompactView(int id, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy, int typeID, string contextName, string contextDescription, string targetUserIDsCSV)
    {
        XmlDataItemsCompactView xmlDataItemsCompactView = new XmlDataItemsCompactView();
        xmlDataItemsCompactView.ID = id;
        xmlDataItemsCompactView.CreatedOn = createdOn;
        xmlDataItemsCompactView.CreatedBy = createdBy;
        xmlDataItemsCompactView.UpdatedOn = updatedOn;
        xmlDataItemsCompactView.UpdatedBy = updatedBy;
        xmlDataItemsCompactView.TypeID = typeID;
        xmlDataItemsCompactView.ContextName = contextName;
        xmlDataItemsCompactView.ContextDescription = contextDescription;
        xmlDataItemsCompactView.TargetUserIDsCSV = targetUserIDsCSV;
        return xmlDataItemsCompactView;
    }
    private int _ID;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public int ID
    {
        get { return _ID; }
        // When the same ID is assigned again, the inequality test skips the Changing/Changed pair,
        // so re-setting a key value does nothing rather than counting as a key edit.
        set { if (_ID != value) { ReportPropertyChanging("ID"); _ID = StructuralObject.SetValidValue(value); ReportPropertyChanged("ID"); } }
    }
    private System.DateTime _CreatedOn;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public System.DateTime CreatedOn
    {
        get { return _CreatedOn; }
        // DateTime's != compares ticks only and ignores Kind. Replacing a Local value with a Utc
        // value that has the same ticks therefore raises no change and keeps the old Kind.
        set { if (_CreatedOn != value) { ReportPropertyChanging("CreatedOn"); _CreatedOn = StructuralObject.SetValidValue(value); ReportPropertyChanged("CreatedOn"); } }
    }
    private int _CreatedBy;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public int CreatedBy
    {
        get { return _CreatedBy; }
        set { if (_CreatedBy != value) { ReportPropertyChanging("CreatedBy"); _CreatedBy = StructuralObject.SetValidValue(value); ReportPropertyChanged("CreatedBy"); } }
    }
    private System.DateTime _UpdatedOn;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public System.DateTime UpdatedOn
    {
        get { return _UpdatedOn; }
        // UpdatedOn and UpdatedBy are key members too, so any edit that moves the update stamp
        // changes this entity's key values.
        set { if (_UpdatedOn != value) { ReportPropertyChanging("UpdatedOn"); _UpdatedOn = StructuralObject.SetValidValue(value); ReportPropertyChanged("UpdatedOn"); } }
    }
    private int _UpdatedBy;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public int UpdatedBy
    {
        get { return _UpdatedBy; }
        set { if (_UpdatedBy != value) { ReportPropertyChanging("UpdatedBy"); _UpdatedBy = StructuralObject.SetValidValue(value); ReportPropertyChanged("UpdatedBy"); } }
    }
    private int _TypeID;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public int TypeID
    {
        get { return _TypeID; }
        set { if (_TypeID != value) { ReportPropertyChanging("TypeID"); _TypeID = StructuralObject.SetValidValue(value); ReportPropertyChanged("TypeID"); } }
    }
    private string _ContextName;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public string ContextName
    {
        get { return _ContextName; }
        // Strings compare by value here. Once the guard lets a change through,
        // SetValidValue(value, false) rejects null, so going from "A" to null throws instead of
        // storing null.
        set { if (_ContextName != value) { ReportPropertyChanging("ContextName"); _ContextName = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("ContextName"); } }
    }
    private string _ContextDescription;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public string ContextDescription
    {
        get { return _ContextDescription; }
        set { if (_ContextDescription != value) { ReportPropertyChanging("ContextDescription"); _ContextDescription = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("ContextDescription"); } }
    }
    /// <summary>
    /// This nullable Guid has no value until it is assigned, and the factory never sets it.
    /// </summary>
    private Nullable<global::System.Guid> _SourceUserId;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<global::System.Guid> SourceUserId
    {
        get { return _SourceUserId; }
        // Nullable members have no equality guard, so assigning the current value, even null over
        // null, still raises a full Changing/Changed pair.
        set { ReportPropertyChanging("SourceUserId"); _SourceUserId = StructuralObject.SetValidValue(value); ReportPropertyChanged("SourceUserId"); }
    }
    private string _SourceUsername;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string SourceUsername
    {
        get { return _SourceUsername; }
        // Passing true to SetValidValue accepts null, which matches IsNullable=true on the
        // attribute.
        set { ReportPropertyChanging("SourceUsername"); _SourceUsername = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("SourceUsername"); }
    }
    private string _TargetUserIDsCSV;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public string TargetUserIDsCSV
    {
        get { return _TargetUserIDsCSV; }
        // The whole list is a single string inside the key, and nothing in this type splits, trims
        // or checks its entries.
        set { if (_TargetUserIDsCSV != value) { ReportPropertyChanging("TargetUserIDsCSV"); _TargetUserIDsCSV = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("TargetUserIDsCSV"); } }
    }
    private string _TargetUsernamesCSV;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string TargetUsernamesCSV
    {
        get { return _TargetUsernamesCSV; }
        set { ReportPropertyChanging("TargetUsernamesCSV"); _TargetUsernamesCSV = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TargetUsernamesCSV"); }
    }
    private string _TypeName;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string TypeName
    {
        get { return _TypeName; }
        set { ReportPropertyChanging("TypeName"); _TypeName = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TypeName"); }
    }
    private string _TypeDescription;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string TypeDescription
    {
        get { return _TypeDescription; }
        set { ReportPropertyChanging("TypeDescription"); _TypeDescription = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("TypeDescription"); }
    }
    private string _Email;

    [DataMember()]
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public string Email
    {
        get { return _Email; }
        set { ReportPropertyChanging("Email"); _Email = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("Email"); }
    }
}

}
