using System;
namespace Due.Data {
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="vw_aspnet_WebPartState_Shared")]
    public class vw_aspnet_WebPartState_Shared : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new vw_aspnet_WebPartState_Shared object.
        /// </summary>
        /// <param name="pathId">Initial value of the PathId property.</param>
        /// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
        public static vw_aspnet_WebPartState_Shared Createvw_aspnet_WebPartState_Shared(global::System.Guid pathId, global::System.DateTime lastUpdatedDate) {
            vw_aspnet_WebPartState_Shared vw_aspnet_WebPartState_Shared = new vw_aspnet_WebPartState_Shared();
            vw_aspnet_WebPartState_Shared.PathId = pathId;
            vw_aspnet_WebPartState_Shared.LastUpdatedDate = lastUpdatedDate;
            return vw_aspnet_WebPartState_Shared;
        }
    	private global::System.Guid _PathId;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Guid PathId {
    		get {
    			return this._PathId;
    		}
    		set {
    			if (this._PathId != value) {
    				this.ReportPropertyChanging("PathId");
                    this._PathId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    				this.ReportPropertyChanged("PathId");
    			}
    		}
    	}
    
    	private Nullable<global::System.Int32> _DataSize;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public Nullable<global::System.Int32> DataSize {
    		get {
    			return this._DataSize;
    		}
    		set {
    			this.ReportPropertyChanging("DataSize");
                this._DataSize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    			this.ReportPropertyChanged("DataSize");
    		}
    	}
    
    	private global::System.DateTime _LastUpdatedDate;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.DateTime LastUpdatedDate {
    		get {
    			return this._LastUpdatedDate;
    		}
    		set {
    			if (this._LastUpdatedDate != value) {
    				this.ReportPropertyChanging("LastUpdatedDate");
                    this._LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    				this.ReportPropertyChanged("LastUpdatedDate");
    			}
    		}
    	}
    }
    
    #endregion
    
}
