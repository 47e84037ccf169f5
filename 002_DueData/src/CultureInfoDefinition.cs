/*
 * Maps one culture as an Entity Framework entity keyed by CultureName, carrying language and
 * region codes, six forms of its name, and creation and update stamps. Every scalar is
 * non-nullable and is written through a setter that notifies the inherited tracker before and
 * after the write. Two collection properties, the I18NData rows and the CultureInfoContextsUsage
 * rows, come from the RelationshipManager by relationship and role name. The second collection is
 * the far end of the association that CultureInfoContextsUsage.CultureInfoDefinition reads. The
 * factory sets all thirteen scalars through the setters.
 */
namespace Due.Data
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="Due.Data", Name="CultureInfoDefinition")]
    public class CultureInfoDefinition : EntityObject
    {
        /// <summary>
        /// All nine string parameters are non-nullable, so a null for any of them throws from its
        /// setter and no instance is returned; the two related collections start empty on the new
        /// object.
        /// </summary>
        public static CultureInfoDefinition CreateCultureInfoDefinition(string cultureName, string languageCode2, string countryRegion2, string displayName, string englishName, string nativeName, string simpleDisplayName, string simpleEnglishName, string simpleNativeName, System.DateTime createdOn, int createdBy, System.DateTime updatedOn, int updatedBy)
        {
            CultureInfoDefinition cultureInfoDefinition = new CultureInfoDefinition();
            cultureInfoDefinition.CultureName = cultureName;
            cultureInfoDefinition.LanguageCode2 = languageCode2;
            cultureInfoDefinition.CountryRegion2 = countryRegion2;
            cultureInfoDefinition.DisplayName = displayName;
            cultureInfoDefinition.EnglishName = englishName;
            cultureInfoDefinition.NativeName = nativeName;
            cultureInfoDefinition.SimpleDisplayName = simpleDisplayName;
            cultureInfoDefinition.SimpleEnglishName = simpleEnglishName;
            cultureInfoDefinition.SimpleNativeName = simpleNativeName;
            cultureInfoDefinition.CreatedOn = createdOn;
            cultureInfoDefinition.CreatedBy = createdBy;
            cultureInfoDefinition.UpdatedOn = updatedOn;
            cultureInfoDefinition.UpdatedBy = updatedBy;
            return cultureInfoDefinition;
        }
        /// <summary>
        /// Sole key of the entity; CultureInfoContextsUsage and I18NData rows attach to a culture
        /// through the associations below.
        /// </summary>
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
                // Only the key setter compares before reporting, so reassigning the current
                // CultureName raises nothing, while every other scalar setter in this class always
                // reports.
                if (_CultureName != value)
                {
                    ReportPropertyChanging("CultureName");
                    // The false flag makes SetValidValue reject null, matching IsNullable=false.
                    _CultureName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CultureName");
                }
            }
        }
        private string _LanguageCode2;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string LanguageCode2
        {
            get
            {
                return _LanguageCode2;
            }
            set
            {
                // Reports even when the value is unchanged, so re-saving an identical
                // LanguageCode2 still marks it modified; null is rejected by the false flag.
                ReportPropertyChanging("LanguageCode2");
                _LanguageCode2 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LanguageCode2");
            }
        }
        private string _CountryRegion2;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CountryRegion2
        {
            get
            {
                return _CountryRegion2;
            }
            set
            {
                ReportPropertyChanging("CountryRegion2");
                // CountryRegion2 is also non-nullable, so a culture with no region still needs a
                // non-null string here.
                _CountryRegion2 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CountryRegion2");
            }
        }
        private string _DisplayName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                ReportPropertyChanging("DisplayName");
                _DisplayName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DisplayName");
            }
        }
        private string _EnglishName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string EnglishName
        {
            get
            {
                return _EnglishName;
            }
            set
            {
                ReportPropertyChanging("EnglishName");
                _EnglishName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EnglishName");
            }
        }
        private string _NativeName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string NativeName
        {
            get
            {
                return _NativeName;
            }
            set
            {
                ReportPropertyChanging("NativeName");
                _NativeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NativeName");
            }
        }
        /// <summary>
        /// The three Simple names follow the same non-null rule as the full names, so the factory
        /// needs all six name strings even where two forms are equal.
        /// </summary>
        private string _SimpleDisplayName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string SimpleDisplayName
        {
            get
            {
                return _SimpleDisplayName;
            }
            set
            {
                ReportPropertyChanging("SimpleDisplayName");
                _SimpleDisplayName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SimpleDisplayName");
            }
        }
        private string _SimpleEnglishName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string SimpleEnglishName
        {
            get
            {
                return _SimpleEnglishName;
            }
            set
            {
                ReportPropertyChanging("SimpleEnglishName");
                _SimpleEnglishName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SimpleEnglishName");
            }
        }
        private string _SimpleNativeName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string SimpleNativeName
        {
            get
            {
                return _SimpleNativeName;
            }
            set
            {
                ReportPropertyChanging("SimpleNativeName");
                _SimpleNativeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SimpleNativeName");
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
                ReportPropertyChanging("CreatedOn");
                // DateTime and int properties use the one-argument SetValidValue, since value
                // types cannot be null; a CreatedOn never assigned stays at DateTime.MinValue.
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
        /// <summary>
        /// No setter in this class fills UpdatedOn or UpdatedBy on its own, so callers must assign
        /// these audit values on each change.
        /// </summary>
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
        [EdmRelationshipNavigationProperty("Due.Data", "FK_I18NData_Cultures1", "I18NData")]
        public EntityCollection<I18NData> I18NData
        {
            get
            {
                // Returns the tracked collection for FK_I18NData_Cultures1 with role I18NData;
                // adding or removing items through it changes which culture those I18NData rows
                // are linked to.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I18NData>("Due.Data.FK_I18NData_Cultures1", "I18NData");
            }
            set
            {
                // Null is ignored, so this setter cannot detach the collection; a non-null
                // collection is joined to this entity through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I18NData>("Due.Data.FK_I18NData_Cultures1", "I18NData", value);
                }
            }
        }
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("Due.Data", "FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoContextsUsage")]
        public EntityCollection<CultureInfoContextsUsage> CultureInfoContextsUsages
        {
            get
            {
                // Holds the same usages whose CultureInfoDefinition property points back at this
                // culture, since both ends name
                // FK_CultureInfoContextsUsages_CultureInfoDefinitions.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CultureInfoContextsUsage>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoContextsUsage");
            }
            set
            {
                // Null is skipped here as well and the current collection is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CultureInfoContextsUsage>("Due.Data.FK_CultureInfoContextsUsages_CultureInfoDefinitions", "CultureInfoContextsUsage", value);
                }
            }
        }
    }
}
