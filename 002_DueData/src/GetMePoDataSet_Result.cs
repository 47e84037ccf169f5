/*
 * Carries Barcode, Description and Motivation as three required strings in an Entity Framework
 * complex type registered as GetMePoDataSet_Result. The factory sets them one after another
 * through the setters. Each setter raises a changing notification, rejects null through
 * StructuralObject.SetValidValue, stores the value and then raises a changed notification.
 * Serializable and DataContract with IsReference true let the object be serialized with its
 * reference identity kept.
 */
using System;
using System.ComponentModel;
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
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetMePoDataSet_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GetMePoDataSet_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GetMePoDataSet_Result object.
        /// </summary>
        /// <param name="barcode">Initial value of the Barcode property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="motivation">Initial value of the Motivation property.</param>
        public static GetMePoDataSet_Result CreateGetMePoDataSet_Result(global::System.String barcode, global::System.String description, global::System.String motivation)
        {
            GetMePoDataSet_Result getMePoDataSet_Result = new GetMePoDataSet_Result();
            // The first null argument stops the factory with a ConstraintException; for example a
            // null description throws after Barcode is already set, on an instance that is then
            // discarded.
            getMePoDataSet_Result.Barcode = barcode;
            getMePoDataSet_Result.Description = description;
            getMePoDataSet_Result.Motivation = motivation;
            return getMePoDataSet_Result;
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Barcode
        {
            get
            {
                return _Barcode;
            }
            set
            {
                // Must come before the assignment, because tracking uses this call to note the
                // value being replaced.
                ReportPropertyChanging("Barcode");
                _Barcode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Barcode");
            }
        }
        private global::System.String _Barcode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // isNullable false makes null an error while an empty string passes, so a caller
                // that wants to mark a missing description must use a non-null value.
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Motivation
        {
            get
            {
                return _Motivation;
            }
            set
            {
                // Same order as the other setters: notify, validate and store, then notify; a
                // throw from validation leaves the changed notification unsent.
                ReportPropertyChanging("Motivation");
                _Motivation = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Motivation");
            }
        }
        private global::System.String _Motivation;

        #endregion

    }

    #endregion

}
