/*
 * Holds one row of three required strings, Barcode, Description and Motivation, as an Entity
 * Framework complex type whose attribute ties it to the model name GetLiFoClusteredDataSet_Result.
 * The static factory fills all three through the property setters, so a new instance gets the same
 * null check and change notifications as any later assignment. Each setter reports the change
 * through ComplexObject before and after it stores the value, so change tracking sees both the old
 * value and the new one.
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
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetLiFoClusteredDataSet_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GetLiFoClusteredDataSet_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GetLiFoClusteredDataSet_Result object.
        /// </summary>
        /// <param name="barcode">Initial value of the Barcode property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="motivation">Initial value of the Motivation property.</param>
        public static GetLiFoClusteredDataSet_Result CreateGetLiFoClusteredDataSet_Result(global::System.String barcode, global::System.String description, global::System.String motivation)
        {
            GetLiFoClusteredDataSet_Result getLiFoClusteredDataSet_Result = new GetLiFoClusteredDataSet_Result();
            // Going through the setters means a null barcode throws a ConstraintException here,
            // before Description or Motivation are touched, and the caller never receives a partly
            // filled object.
            getLiFoClusteredDataSet_Result.Barcode = barcode;
            getLiFoClusteredDataSet_Result.Description = description;
            getLiFoClusteredDataSet_Result.Motivation = motivation;
            return getLiFoClusteredDataSet_Result;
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
                // Raised before the field changes so tracking can capture the old value; the
                // string must match the property name exactly, including case, if the property is
                // ever renamed.
                ReportPropertyChanging("Barcode");
                // With isNullable false, a null value throws a ConstraintException and an empty
                // string is accepted as is; on a throw the field keeps its old value and the
                // changed notification below is skipped.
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
