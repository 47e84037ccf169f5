using System;
namespace Due.Data {
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="vw_aspnet_UsersInRoles_Extended")]
    public class vw_aspnet_UsersInRoles_Extended : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new vw_aspnet_UsersInRoles_Extended object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        public static vw_aspnet_UsersInRoles_Extended Createvw_aspnet_UsersInRoles_Extended(global::System.Guid userId, global::System.String userName) {
            vw_aspnet_UsersInRoles_Extended vw_aspnet_UsersInRoles_Extended = new vw_aspnet_UsersInRoles_Extended();
            vw_aspnet_UsersInRoles_Extended.UserId = userId;
            vw_aspnet_UsersInRoles_Extended.UserName = userName;
            return vw_aspnet_UsersInRoles_Extended;
        }
    	private global::System.Guid _UserId;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.Guid UserId {
    		get {
    			return this._UserId;
    		}
    		set {
    			if (this._UserId != value) {
    				this.ReportPropertyChanging("UserId");
                    this._UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    				this.ReportPropertyChanged("UserId");
    			}
    		}
    	}
    
    	private global::System.String _UserName;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.String UserName {
    		get {
    			return this._UserName;
    		}
    		set {
    			if (this._UserName != value) {
    				this.ReportPropertyChanging("UserName");
                    this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
    				this.ReportPropertyChanged("UserName");
    			}
    		}
    	}
    
    	private Nullable<global::System.Guid> _RoleId;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public Nullable<global::System.Guid> RoleId {
    		get {
    			return this._RoleId;
    		}
    		set {
    			this.ReportPropertyChanging("RoleId");
                this._RoleId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
    			this.ReportPropertyChanged("RoleId");
    		}
    	}
    
    	private global::System.String _RoleName;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.String RoleName {
    		get {
    			return this._RoleName;
    		}
    		set {
    			this.ReportPropertyChanging("RoleName");
                this._RoleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
    			this.ReportPropertyChanged("RoleName");
    		}
    	}
    
    	private global::System.String _Description;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.String Description {
    		get {
    			return this._Description;
    		}
    		set {
    			this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
    			this.ReportPropertyChanged("Description");
    		}
    	}
    
    	private global::System.String _Email;
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    	[global::System.Runtime.Serialization.DataMemberAttribute()]
    	public global::System.String Email {
    		get {
    			return this._Email;
    		}
    		set {
    			this.ReportPropertyChanging("Email");
                this._Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
    			this.ReportPropertyChanged("Email");
    		}
    	}
    }
    
    #endregion
    
}
