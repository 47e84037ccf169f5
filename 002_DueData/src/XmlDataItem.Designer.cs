using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
namespace Due.Data {
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="XmlDataItem")]
    public class XmlDataItem : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new XmlDataItem object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="typeID">Initial value of the TypeID property.</param>
        /// <param name="contextName">Initial value of the ContextName property.</param>
        /// <param name="contextDescription">Initial value of the ContextDescription property.</param>
        /// <param name="targetUserIDsCSV">Initial value of the TargetUserIDsCSV property.</param>
        /// <param name="data">Initial value of the Data property.</param>
        public static XmlDataItem CreateXmlDataItem(global::System.Int32 id, global::System.DateTime createdOn, global::System.Int32 createdBy, global::System.DateTime updatedOn, global::System.Int32 updatedBy, global::System.Int32 typeID, global::System.String contextName, global::System.String contextDescription, global::System.String targetUserIDsCSV, global::System.String data) {
            XmlDataItem xmlDataItem = new XmlDataItem();
            xmlDataItem.ID = id;
            xmlDataItem.CreatedOn = createdOn;
            xmlDataItem.CreatedBy = createdBy;
            xmlDataItem.UpdatedOn = updatedOn;
            xmlDataItem.UpdatedBy = updatedBy;
            xmlDataItem.TypeID = typeID;
            xmlDataItem.ContextName = contextName;
            xmlDataItem.ContextDescription = contextDescription;
            xmlDataItem.TargetUserIDsCSV = targetUserIDsCSV;
            xmlDataItem.Data = data;
            return xmlDataItem;
        }
    	private global::System.Int32 _ID;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Int32 ID {
    		get {
    			return this._ID;
    		}
    		set {
    			if (this._ID != value) {
    				this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    				this.ReportPropertyChanged("ID");
    			}
    		}
    	}
    
    	private global::System.DateTime _CreatedOn;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.DateTime CreatedOn {
    		get {
    			return this._CreatedOn;
    		}
    		set {
    			this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    			this.ReportPropertyChanged("CreatedOn");
    		}
    	}
    
    	private global::System.Int32 _CreatedBy;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Int32 CreatedBy {
    		get {
    			return this._CreatedBy;
    		}
    		set {
    			this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    			this.ReportPropertyChanged("CreatedBy");
    		}
    	}
    
    	private global::System.DateTime _UpdatedOn;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.DateTime UpdatedOn {
    		get {
    			return this._UpdatedOn;
    		}
    		set {
    			this.ReportPropertyChanging("UpdatedOn");
                this._UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    			this.ReportPropertyChanged("UpdatedOn");
    		}
    	}
    
    	private global::System.Int32 _UpdatedBy;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Int32 UpdatedBy {
    		get {
    			return this._UpdatedBy;
    		}
    		set {
    			this.ReportPropertyChanging("UpdatedBy");
                this._UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    			this.ReportPropertyChanged("UpdatedBy");
    		}
    	}
    
    	private global::System.Int32 _TypeID;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Int32 TypeID {
    		get {
    			return this._TypeID;
    		}
    		set {
    			this.ReportPropertyChanging("TypeID");
                this._TypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    			this.ReportPropertyChanged("TypeID");
    		}
    	}
    
    	private global::System.String _ContextName;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.String ContextName {
    		get {
    			return this._ContextName;
    		}
    		set {
    			this.ReportPropertyChanging("ContextName");
                this._ContextName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
    			this.ReportPropertyChanged("ContextName");
    		}
    	}
    
    	private global::System.String _ContextDescription;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.String ContextDescription {
    		get {
    			return this._ContextDescription;
    		}
    		set {
    			this.ReportPropertyChanging("ContextDescription");
                this._ContextDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
    			this.ReportPropertyChanged("ContextDescription");
    		}
    	}
    
    	private global::System.String _TargetUserIDsCSV;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.String TargetUserIDsCSV {
    		get {
    			return this._TargetUserIDsCSV;
    		}
    		set {
    			this.ReportPropertyChanging("TargetUserIDsCSV");
                this._TargetUserIDsCSV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
    			this.ReportPropertyChanged("TargetUserIDsCSV");
    		}
    	}
    
    	private global::System.String _Data;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.String Data {
    		get {
    			return this._Data;
    		}
    		set {
    			this.ReportPropertyChanging("Data");
                this._Data = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
    			this.ReportPropertyChanged("Data");
    		}
    	}
    
    	private Nullable<global::System.Guid> _SourceUserId;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public Nullable<global::System.Guid> SourceUserId {
    		get {
    			return this._SourceUserId;
    		}
    		set {
    			this.ReportPropertyChanging("SourceUserId");
                this._SourceUserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    			this.ReportPropertyChanged("SourceUserId");
    		}
    	}
    
    	private global::System.String _SourceUsername;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.String SourceUsername {
    		get {
    			return this._SourceUsername;
    		}
    		set {
    			this.ReportPropertyChanging("SourceUsername");
                this._SourceUsername = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
    			this.ReportPropertyChanged("SourceUsername");
    		}
    	}
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_XmlDataItems_XmlDataItemsTypes", "XmlDataItemsType")]
    	[SoapIgnore()]
    	[XmlIgnore()]
    	[DataMemberAttribute]
    	public Due.Data.XmlDataItemsType XmlDataItemsType {
    		get {
    			return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Due.Data.XmlDataItemsType>("Due.Data.FK_XmlDataItems_XmlDataItemsTypes", "XmlDataItemsType").Value;
    		}
    		set {
    			((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Due.Data.XmlDataItemsType>("Due.Data.FK_XmlDataItems_XmlDataItemsTypes", "XmlDataItemsType").Value = value;
    		}
    	}
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.ComponentModel.Browsable(false)]
        [DataMemberAttribute]
    	public global::System.Data.Objects.DataClasses.EntityReference<Due.Data.XmlDataItemsType> XmlDataItemsTypeReference {
    		get {
    			return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Due.Data.XmlDataItemsType>("Due.Data.FK_XmlDataItems_XmlDataItemsTypes", "XmlDataItemsType");
    		}
    		set {
    			if ((value != null)) {
    				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Due.Data.XmlDataItemsType>("Due.Data.FK_XmlDataItems_XmlDataItemsTypes", "XmlDataItemsType", value);
    			}
    		}
    	}
    }
    
    #endregion
    
}
#pragma warning restore 1591
