/*
 * Shapes a row of three non-null strings, Barcode, Description and Motivation, as an Entity
 * Framework complex type. It has the same members and rules as GetLiFoClusteredDataSet_Result but
 * is registered under its own model name. CreateGetLiFoLinearDataSet_Result builds an instance
 * through the setters, so each argument is null-checked and reported to change tracking in the
 * order Barcode, Description, Motivation.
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
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetLiFoLinearDataSet_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GetLiFoLinearDataSet_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GetLiFoLinearDataSet_Result object.
        /// </summary>
        /// <param name="barcode">Initial value of the Barcode property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="motivation">Initial value of the Motivation property.</param>
        public static GetLiFoLinearDataSet_Result CreateGetLiFoLinearDataSet_Result(global::System.String barcode, global::System.String description, global::System.String motivation)
        {
            // A plain new instance holds null in all three fields until the setters below run, so
            // code that constructs one directly bypasses the non-null rule until it assigns them.
            GetLiFoLinearDataSet_Result getLiFoLinearDataSet_Result = new GetLiFoLinearDataSet_Result();
            getLiFoLinearDataSet_Result.Barcode = barcode;
            getLiFoLinearDataSet_Result.Description = description;
            getLiFoLinearDataSet_Result.Motivation = motivation;
            return getLiFoLinearDataSet_Result;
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
                ReportPropertyChanging("Barcode");
                // Null throws a ConstraintException before the store, so _Barcode keeps its
                // previous value; the changing notification above has already been sent by then.
                _Barcode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Barcode");
            }
        }
        /// <summary>
        /// Backing field read straight by the getter with no check, which is why a directly
        /// constructed instance can return null here.
        /// </summary>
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
                // The literal passed to both notifications must equal the property name,
                // Motivation, for change tracking to match it to the member.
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
