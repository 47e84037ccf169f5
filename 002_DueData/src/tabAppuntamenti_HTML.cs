/*
 * Defines an Entity Framework entity, mapped through the EDM attributes, that holds an integer
 * key, an optional idAppuntamento, three nullable strings (Name, Type and TextValue) and an
 * optional boolean. Each property setter places its field assignment between
 * ReportPropertyChanging and ReportPropertyChanged, so the EntityObject base class's change
 * tracking records the edit. The static factory builds an instance with only the key set and
 * leaves every other property null.
 */
namespace Due.Data 
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabAppuntamenti_HTML")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabAppuntamenti_HTML : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tabAppuntamenti_HTML object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static tabAppuntamenti_HTML CreatetabAppuntamenti_HTML(int id)
        {
            // The object initializer runs the id setter, so the key goes through change reporting.
            // Because _id starts at 0, calling CreatetabAppuntamenti_HTML(0) raises no
            // notifications, since the values are already equal.
            return new tabAppuntamenti_HTML() { id = id };
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // Setting the key to its current value raises no notifications at all. The other
                // setters have no such check.
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idAppuntamento
        {
            get
            {
                return _idAppuntamento;
            }
            set
            {
                // Notifications are raised even when the new value equals the old one, so every
                // assignment is reported to change tracking.
                ReportPropertyChanging("idAppuntamento");
                _idAppuntamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAppuntamento");
            }
        }
        private Nullable<int> _idAppuntamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The second argument, true, tells SetValidValue that null is allowed. This
                // matches IsNullable=true on the attribute, so assigning null stores null instead
                // of throwing.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                // The same nullable rule applies here: a null Type is accepted and stored
                // unchanged.
                _Type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Type");
            }
        }
        private string _Type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TextValue
        {
            get
            {
                return _TextValue;
            }
            set
            {
                ReportPropertyChanging("TextValue");
                _TextValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TextValue");
            }
        }
        private string _TextValue;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> BoolValue
        {
            get
            {
                return _BoolValue;
            }
            set
            {
                ReportPropertyChanging("BoolValue");
                // A null BoolValue is stored as is, so this property can hold true, false or no
                // value.
                _BoolValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BoolValue");
            }
        }
        private Nullable<bool> _BoolValue;

        #endregion

    }
}
