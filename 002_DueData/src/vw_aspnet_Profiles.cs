/*
 * Maps one row of the vw_aspnet_Profiles view as an Entity Framework EntityObject holding a user
 * id, a last-updated date and an optional data size. The factory sets the two non-nullable key
 * columns, and each setter reports the change to the tracker before and after writing its field.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="vw_aspnet_Profiles")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class vw_aspnet_Profiles : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new vw_aspnet_Profiles object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
        public static vw_aspnet_Profiles Createvw_aspnet_Profiles(global::System.Guid userId, global::System.DateTime lastUpdatedDate)
        {
            // DataSize is not a factory argument and starts as null, so a profile built here has
            // no size until one is assigned.
            vw_aspnet_Profiles vw_aspnet_Profiles = new vw_aspnet_Profiles();
            vw_aspnet_Profiles.UserId = userId;
            vw_aspnet_Profiles.LastUpdatedDate = lastUpdatedDate;
            return vw_aspnet_Profiles;
        }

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
                // UserId is part of the entity key. The guard skips the reports for an equal
                // value, and a real change on a tracked entity is refused by the change tracker
                // inside ReportPropertyChanging.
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
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            set
            {
                // DateTime comparison uses ticks only, so a value that differs only in Kind counts
                // as unchanged and keeps the stored Kind.
                if (_LastUpdatedDate != value)
                {
                    this.ReportPropertyChanging("LastUpdatedDate");
                    this._LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LastUpdatedDate");
                }
            }
        }
        private global::System.DateTime _LastUpdatedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DataSize
        {
            get
            {
                return _DataSize;
            }
            set
            {
                // DataSize has no equality guard, so assigning the same number, or null again,
                // still raises both reports.
                this.ReportPropertyChanging("DataSize");
                // The Nullable<int> overload of SetValidValue passes null and any int through
                // unchanged, so no range check applies to the size.
                this._DataSize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataSize");
            }
        }
        /// <summary>
        /// Null here means the column holds no value, which is distinct from a size of zero.
        /// </summary>
        private global::System.Nullable<int> _DataSize;
    
        #region Navigation Properties

        #endregion
    }

    #endregion
}
