/*
 * Defines the Entity Framework entity object for aspnet_PersonalizationAllUsers, which holds a
 * settings byte array and a last-update time keyed by PathId. Each setter reports its change to
 * the tracking base class and validates the value through StructuralObject.SetValidValue. The
 * navigation region is empty, so no relationship can be reached from this type.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="aspnet_PersonalizationAllUsers")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class aspnet_PersonalizationAllUsers : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new aspnet_PersonalizationAllUsers object.
        /// </summary>
        /// <param name="pathId">Initial value of the PathId property.</param>
        /// <param name="pageSettings">Initial value of the PageSettings property.</param>
        /// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
        public static aspnet_PersonalizationAllUsers Createaspnet_PersonalizationAllUsers(global::System.Guid pathId, byte[] pageSettings, global::System.DateTime lastUpdatedDate)
        {
            // Sets all three required values through the setters, so a null pageSettings throws
            // before the object is returned. The new object is not attached to any context.
            aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers = new aspnet_PersonalizationAllUsers();
            aspnet_PersonalizationAllUsers.PathId = pathId;
            aspnet_PersonalizationAllUsers.PageSettings = pageSettings;
            aspnet_PersonalizationAllUsers.LastUpdatedDate = lastUpdatedDate;
            return aspnet_PersonalizationAllUsers;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid PathId
        {
            // Returns the key field directly.
            get
            {
                return _PathId;
            }
            set
            {
                // Key setter: when the new PathId equals the current one, it skips both the
                // notifications and the assignment.
                if (_PathId != value)
                {
                    this.ReportPropertyChanging("PathId");
                    this._PathId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PathId");
                }
            }
        }
        private global::System.Guid _PathId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] PageSettings
        {
            // This is the only getter in this type that passes its field through GetValidValue;
            // the other getters return their fields directly.
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_PageSettings);
            }
            // Every assignment reports a change, even one that passes the array already held.
            set
            {
                this.ReportPropertyChanging("PageSettings");
                // Non-nullable: a null array throws, while an empty array is accepted.
                this._PageSettings = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PageSettings");
            }
        }
        /// <summary>
        /// Backing field for the settings; it is read only through GetValidValue in the getter.
        /// </summary>
        private byte[] _PageSettings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            // There is no equality check, so assigning the same time still raises both
            // notifications.
            set
            {
                this.ReportPropertyChanging("LastUpdatedDate");
                // A DateTime has no null case, so SetValidValue stores the value as given.
                this._LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastUpdatedDate");
            }
        }
        /// <summary>
        /// Backing field for LastUpdatedDate.
        /// </summary>
        private global::System.DateTime _LastUpdatedDate;
    
        #region Navigation Properties

        #endregion
    }

    #endregion
}
