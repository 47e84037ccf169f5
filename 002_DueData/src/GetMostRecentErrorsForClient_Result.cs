/*
 * Represents one result row as an Entity Framework complex type: an integer ID, creation and
 * update stamps as DateTime and Guid pairs, an integer Direction and two optional context strings.
 * The factory takes the six non-nullable values and assigns them through the setters. ContextName
 * and ContextDescription are not parameters and stay null until set. Value-type setters cannot
 * receive null, so only the two string setters carry a null rule, and both of those allow null.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
    #region Complex Types
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetMostRecentErrorsForClient_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GetMostRecentErrorsForClient_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GetMostRecentErrorsForClient_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        /// <param name="direction">Initial value of the Direction property.</param>
        public static GetMostRecentErrorsForClient_Result CreateGetMostRecentErrorsForClient_Result(global::System.Int32 id, global::System.DateTime createdOn, global::System.Guid createdBy, global::System.DateTime updatedOn, global::System.Guid updatedBy, global::System.Int32 direction)
        {
            // None of the six factory arguments is a reference type, so no null check applies here
            // and the factory returns an instance with all six set.
            GetMostRecentErrorsForClient_Result getMostRecentErrorsForClient_Result = new GetMostRecentErrorsForClient_Result();
            getMostRecentErrorsForClient_Result.ID = id;
            getMostRecentErrorsForClient_Result.CreatedOn = createdOn;
            getMostRecentErrorsForClient_Result.CreatedBy = createdBy;
            getMostRecentErrorsForClient_Result.UpdatedOn = updatedOn;
            getMostRecentErrorsForClient_Result.UpdatedBy = updatedBy;
            getMostRecentErrorsForClient_Result.Direction = direction;
            return getMostRecentErrorsForClient_Result;
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // For a non-nullable value type SetValidValue returns the value as given, so any
                // Int32 is stored, including zero or a negative number.
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Defaults to zero on an instance built with new rather than the factory, which cannot be
        /// told apart from a real ID of zero.
        /// </summary>
        private global::System.Int32 _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedOn");
            }
        }
        /// <summary>
        /// An unset CreatedOn holds DateTime.MinValue, the struct default, so a directly
        /// constructed instance reports that as its creation time.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                // Notification names are plain strings; renaming CreatedBy without updating this
                // literal leaves the notifications naming a property that no longer exists.
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.Guid _CreatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return _UpdatedOn;
            }
            set
            {
                // Changing fires first so the old UpdatedOn is visible to tracking; UpdatedOn is
                // set independently of CreatedOn and no ordering between the two is checked.
                ReportPropertyChanging("UpdatedOn");
                _UpdatedOn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedOn");
            }
        }
        private global::System.DateTime _UpdatedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UpdatedBy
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
        /// <summary>
        /// Holds the Guid default on a directly constructed instance, like the other value-type
        /// fields, since only the factory supplies all six.
        /// </summary>
        private global::System.Guid _UpdatedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Direction
        {
            get
            {
                return _Direction;
            }
            set
            {
                ReportPropertyChanging("Direction");
                // Direction is stored unchecked as an Int32; nothing in this class limits it to
                // particular values.
                _Direction = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Direction");
            }
        }
        private global::System.Int32 _Direction;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContextName
        {
            get
            {
                return _ContextName;
            }
            set
            {
                ReportPropertyChanging("ContextName");
                // isNullable true lets null through, unlike the required strings in the other
                // result types, which fits ContextName not being a factory parameter.
                _ContextName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContextName");
            }
        }
        /// <summary>
        /// Null on a new instance and after the factory, so readers must handle a missing context
        /// name.
        /// </summary>
        private global::System.String _ContextName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContextDescription
        {
            get
            {
                return _ContextDescription;
            }
            set
            {
                ReportPropertyChanging("ContextDescription");
                // Same nullable rule as ContextName: both null and empty strings are stored
                // unchanged.
                _ContextDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContextDescription");
            }
        }
        private global::System.String _ContextDescription;

        #endregion

    }

    #endregion

}
