namespace Due.Data {
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="vw_aspnet_WebPartState_Paths")]
    public class vw_aspnet_WebPartState_Paths : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new vw_aspnet_WebPartState_Paths object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="pathId">Initial value of the PathId property.</param>
        /// <param name="path">Initial value of the Path property.</param>
        /// <param name="loweredPath">Initial value of the LoweredPath property.</param>
        public static vw_aspnet_WebPartState_Paths Createvw_aspnet_WebPartState_Paths(global::System.Guid applicationId, global::System.Guid pathId, global::System.String path, global::System.String loweredPath) {
            vw_aspnet_WebPartState_Paths vw_aspnet_WebPartState_Paths = new vw_aspnet_WebPartState_Paths();
            vw_aspnet_WebPartState_Paths.ApplicationId = applicationId;
            vw_aspnet_WebPartState_Paths.PathId = pathId;
            vw_aspnet_WebPartState_Paths.Path = path;
            vw_aspnet_WebPartState_Paths.LoweredPath = loweredPath;
            return vw_aspnet_WebPartState_Paths;
        }
    	private global::System.Guid _ApplicationId;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Guid ApplicationId {
    		get {
    			return this._ApplicationId;
    		}
    		set {
    			if (this._ApplicationId != value) {
    				this.ReportPropertyChanging("ApplicationId");
                    this._ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    				this.ReportPropertyChanged("ApplicationId");
    			}
    		}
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
    
    	private global::System.String _Path;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.String Path {
    		get {
    			return this._Path;
    		}
    		set {
    			if (this._Path != value) {
    				this.ReportPropertyChanging("Path");
                    this._Path = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
    				this.ReportPropertyChanged("Path");
    			}
    		}
    	}
    
    	private global::System.String _LoweredPath;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.String LoweredPath {
    		get {
    			return this._LoweredPath;
    		}
    		set {
    			if (this._LoweredPath != value) {
    				this.ReportPropertyChanging("LoweredPath");
                    this._LoweredPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
    				this.ReportPropertyChanged("LoweredPath");
    			}
    		}
    	}
    }
    
    #endregion
    
}
