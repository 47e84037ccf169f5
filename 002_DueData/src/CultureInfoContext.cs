/*
 * Stores one CultureInfoContext row as an Entity Framework EntityObject with an integer key ID, a
 * required Name and a one-to-many link to CultureInfoContextsUsage rows. CreateCultureInfoContext
 * builds an instance with both scalars filled. Each scalar setter wraps its store in
 * ReportPropertyChanging and ReportPropertyChanged, so an ObjectContext that tracks the object can
 * record the change. The related rows are not kept in a field; they are reached through the
 * RelationshipManager by relationship and role name.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="CultureInfoContext")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CultureInfoContext : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CultureInfoContext object.
        /// </summary>
        /// <param name="iD">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static CultureInfoContext CreateCultureInfoContext(int iD, string name)
        {
            // Nothing here attaches the new object to a context, so the caller adds it to one
            // before it can be persisted.
            CultureInfoContext cultureInfoContext = new CultureInfoContext();
            cultureInfoContext.ID = iD;
            cultureInfoContext.Name = name;
            return cultureInfoContext;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares first: assigning the ID the object already has
                // returns at once and raises no change notifications.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Name has no equality check, so assigning the same string again still raises both
                // notifications.
                this.ReportPropertyChanging("Name");
                // Passing false marks the value as non-nullable, so a null Name makes
                // SetValidValue throw before the field changes. An empty string passes.
                this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContextsUsages")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Due.Data.CultureInfoContextsUsage> CultureInfoContextsUsages
        {
            get
            {
                // Each read asks the RelationshipManager for the collection by relationship and
                // role name, so both strings must match the model's metadata exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Due.Data.CultureInfoContextsUsage>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContextsUsages");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. Only a
                // non-null collection is passed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Due.Data.CultureInfoContextsUsage>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContextsUsages", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
