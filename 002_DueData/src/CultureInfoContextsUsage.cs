/*
 * Maps one row that links a culture to a context as an Entity Framework entity keyed by the pair
 * CultureName and ContextID. Scalar values sit in private fields, and each setter wraps its write
 * in ReportPropertyChanging and ReportPropertyChanged so the inherited change tracking sees it.
 * The two navigation properties keep no fields of their own. They reach the related
 * CultureInfoContext and CultureInfoDefinition through the RelationshipManager, using relationship
 * and role names that must match the model. The static factory fills every required scalar through
 * these same setters.
 */
namespace Due.Data
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes data contract serialization keep object identity, so the cycle from a
    /// usage to its CultureInfoDefinition and back through that definition's
    /// CultureInfoContextsUsages collection is written once and does not loop.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="Due.Data", Name="CultureInfoContextsUsage")]
    public class CultureInfoContextsUsage : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with all six required scalars set and both navigation
        /// properties empty; a null cultureName throws from the CultureName setter, so no instance
        /// is returned.
        /// </summary>
        public static CultureInfoContextsUsage CreateCultureInfoContextsUsage(string cultureName, int contextID, System.DateTime createdOn, int createdBy, System.DateTime updatedOn, int updatedBy)
        {
            CultureInfoContextsUsage cultureInfoContextsUsage = new CultureInfoContextsUsage();
            cultureInfoContextsUsage.CultureName = cultureName;
            cultureInfoContextsUsage.ContextID = contextID;
            cultureInfoContextsUsage.CreatedOn = createdOn;
            cultureInfoContextsUsage.CreatedBy = createdBy;
            cultureInfoContextsUsage.UpdatedOn = updatedOn;
            cultureInfoContextsUsage.UpdatedBy = updatedBy;
            return cultureInfoContextsUsage;
        }
        private string _CultureName;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CultureName
        {
            get
            {
                return _CultureName;
            }
            set
            {
                // Unlike the non-key setters below, the key setters report a change only when the
                // value really differs, so assigning the current key leaves the change tracker
                // untouched.
                if (_CultureName != value)
                {
                    ReportPropertyChanging("CultureName");
                    // The false flag tells SetValidValue the string is non-nullable, so a null
                    // throws here and is never stored, in line with IsNullable=false on the
                    // attribute.
                    _CultureName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CultureName");
                }
            }
        }
        private int _ContextID;
        /// <summary>
        /// ContextID is the second half of the composite key: a row is identified by CultureName
        /// and ContextID together, so the same culture can appear once per context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ContextID
        {
            get
            {
                return _ContextID;
            }
            set
            {
                if (_ContextID != value)
                {
                    ReportPropertyChanging("ContextID");
                    _ContextID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContextID");
                }
            }
        }
        private System.DateTime _CreatedOn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // Non-key setters report on every assignment, even when the new value equals the
                // old one, so writing an unchanged CreatedOn still marks it modified.
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        private int _CreatedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private System.DateTime _UpdatedOn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                ReportPropertyChanging("UpdatedOn");
                _UpdatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedOn");
            }
        }
        private int _UpdatedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedBy");
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("Due.Data", "FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContext")]
        public global::Due.Data.CultureInfoContext CultureInfoContext
        {
            get
            {
                // Resolves the FK_CultureInfoContextsUsages_CultureInfoContexts relationship
                // toward the CultureInfoContext role; Value is null while the related entity is
                // neither loaded nor attached, and assigning it re-points the association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.CultureInfoContext>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContext").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.CultureInfoContext>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContext").Value = value;
            }
        }
        /// <summary>
        /// Returns the EntityReference itself rather than its Value, so callers can load it or
        /// reach its key; Browsable(false) hides it from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<global::Due.Data.CultureInfoContext> CultureInfoContextReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Due.Data.CultureInfoContext>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContext");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays; a non-null one is
                // joined to this entity through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Due.Data.CultureInfoContext>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoContexts", "CultureInfoContext", value);
                }
            }
        }
        /// <summary>
        /// Uses the same relationship name as CultureInfoDefinition.CultureInfoContextsUsages, so
        /// the two are opposite ends of one association, and setting this side puts the usage into
        /// that definition's collection.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("Due.Data", "FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoDefinition")]
        public CultureInfoDefinition CultureInfoDefinition
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CultureInfoDefinition>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoDefinition").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CultureInfoDefinition>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoDefinition").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<CultureInfoDefinition> CultureInfoDefinitionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CultureInfoDefinition>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoDefinition");
            }
            set
            {
                // As with CultureInfoContextReference, null does not clear the link; it is simply
                // skipped.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CultureInfoDefinition>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoDefinition", value);
                }
            }
        }
    }
}
