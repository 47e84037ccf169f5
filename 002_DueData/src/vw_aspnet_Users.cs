/*
 * Maps one row of the vw_aspnet_Users entity type for Entity Framework. Six members, including
 * IsAnonymous and LastActivityDate, are flagged as entity-key members, and the factory fills
 * exactly those six. MobileAlias is the only nullable member and starts as null. Every setter
 * wraps StructuralObject.SetValidValue between ReportPropertyChanging and ReportPropertyChanged.
 * The key setters skip both notifications when the new value equals the stored one, while
 * MobileAlias reports on every assignment. The class declares no navigation properties.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="vw_aspnet_Users")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class vw_aspnet_Users : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new vw_aspnet_Users object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="loweredUserName">Initial value of the LoweredUserName property.</param>
        /// <param name="isAnonymous">Initial value of the IsAnonymous property.</param>
        /// <param name="lastActivityDate">Initial value of the LastActivityDate property.</param>
        public static vw_aspnet_Users Createvw_aspnet_Users(global::System.Guid applicationId, global::System.Guid userId, string userName, string loweredUserName, bool isAnonymous, global::System.DateTime lastActivityDate)
        {
            // The assignments go through the property setters rather than the fields. As a result,
            // each value that differs from its type's default raises change notifications, even
            // though the object is not yet attached to a context.
            vw_aspnet_Users vw_aspnet_Users = new vw_aspnet_Users();
            vw_aspnet_Users.ApplicationId = applicationId;
            vw_aspnet_Users.UserId = userId;
            vw_aspnet_Users.UserName = userName;
            vw_aspnet_Users.LoweredUserName = loweredUserName;
            vw_aspnet_Users.IsAnonymous = isAnonymous;
            vw_aspnet_Users.LastActivityDate = lastActivityDate;
            return vw_aspnet_Users;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // If the new Guid equals the stored one, nothing is reported. A fresh object holds
                // Guid.Empty, so a factory call passing Guid.Empty leaves ApplicationId untouched
                // and silent.
                if (_ApplicationId != value)
                {
                    // The changing notice precedes the write and the changed notice follows it.
                    // Because this is a key member, a context that already tracks the entity
                    // refuses the change, so key values should be set before the entity is
                    // attached.
                    this.ReportPropertyChanging("ApplicationId");
                    this._ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationId");
                }
            }
        }
        private global::System.Guid _ApplicationId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                if (_UserId != value)
                {
                    this.ReportPropertyChanging("UserId");
                    this._UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("UserId");
                }
            }
        }
        private global::System.Guid _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                // String comparison is ordinal and case-sensitive. For example, changing Bob to
                // bob is treated as a real change and reported.
                if (_UserName != value)
                {
                    this.ReportPropertyChanging("UserName");
                    // Passing false makes SetValidValue throw a ConstraintException on null. A
                    // fresh object's field is already null, however, so assigning null is caught
                    // by the equality test above and this line is never reached.
                    this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("UserName");
                }
            }
        }
        private string _UserName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LoweredUserName
        {
            get
            {
                return _LoweredUserName;
            }
            set
            {
                // LoweredUserName is set on its own and is not computed from UserName. Both are
                // separate key members that callers supply independently.
                if (_LoweredUserName != value)
                {
                    this.ReportPropertyChanging("LoweredUserName");
                    this._LoweredUserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("LoweredUserName");
                }
            }
        }
        private string _LoweredUserName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileAlias
        {
            get
            {
                return _MobileAlias;
            }
            set
            {
                // Unlike the key setters, this one always reports a change, even when the same
                // alias is reassigned. Passing true allows null to be stored, since the column is
                // nullable.
                this.ReportPropertyChanging("MobileAlias");
                this._MobileAlias = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MobileAlias");
            }
        }
        private string _MobileAlias;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAnonymous
        {
            get
            {
                return _IsAnonymous;
            }
            set
            {
                // A fresh object holds false, so a factory call with isAnonymous false reports
                // nothing, while true produces one change notification.
                if (_IsAnonymous != value)
                {
                    this.ReportPropertyChanging("IsAnonymous");
                    this._IsAnonymous = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IsAnonymous");
                }
            }
        }
        private bool _IsAnonymous;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastActivityDate
        {
            get
            {
                return _LastActivityDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A UTC value and a local
                // value with the same ticks therefore count as equal, and the assignment is
                // skipped without any notification.
                if (_LastActivityDate != value)
                {
                    this.ReportPropertyChanging("LastActivityDate");
                    // SetValidValue returns the DateTime unchanged. A fresh object holds
                    // DateTime.MinValue, so a factory call with that value never reaches this
                    // line.
                    this._LastActivityDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LastActivityDate");
                }
            }
        }
        private global::System.DateTime _LastActivityDate;
    
        #region Navigation Properties

        #endregion
    }

    #endregion
}
