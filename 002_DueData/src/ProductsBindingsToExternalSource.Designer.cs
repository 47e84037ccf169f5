#pragma warning disable 1591

namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="ProductsBindingsToExternalSource")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ProductsBindingsToExternalSource : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ProductsBindingsToExternalSource object.
        /// </summary>
        /// <param name="productBarcode">Initial value of the ProductBarcode property.</param>
        /// <param name="externalSourceID">Initial value of the ExternalSourceID property.</param>
        /// <param name="externalSourceProductID">Initial value of the ExternalSourceProductID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdBy">Initial value of the CreatedBy property.</param>
        /// <param name="updatedOn">Initial value of the UpdatedOn property.</param>
        /// <param name="updatedBy">Initial value of the UpdatedBy property.</param>
        public static ProductsBindingsToExternalSource CreateProductsBindingsToExternalSource(string productBarcode, int externalSourceID, string externalSourceProductID, global::System.DateTime createdOn, int createdBy, global::System.DateTime updatedOn, int updatedBy)
        {
            ProductsBindingsToExternalSource productsBindingsToExternalSource = new ProductsBindingsToExternalSource();
            productsBindingsToExternalSource.ProductBarcode = productBarcode;
            productsBindingsToExternalSource.ExternalSourceID = externalSourceID;
            productsBindingsToExternalSource.ExternalSourceProductID = externalSourceProductID;
            productsBindingsToExternalSource.CreatedOn = createdOn;
            productsBindingsToExternalSource.CreatedBy = createdBy;
            productsBindingsToExternalSource.UpdatedOn = updatedOn;
            productsBindingsToExternalSource.UpdatedBy = updatedBy;
            return productsBindingsToExternalSource;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductBarcode
        {
            get
            {
                return this._ProductBarcode;
            }
            set
            {
                if (this._ProductBarcode != value)
                {
                    this.ReportPropertyChanging("ProductBarcode");
                    this._ProductBarcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ProductBarcode");
                }
            }
        }
        private string _ProductBarcode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ExternalSourceID
        {
            get
            {
                return this._ExternalSourceID;
            }
            set
            {
                if (this._ExternalSourceID != value)
                {
                    this.ReportPropertyChanging("ExternalSourceID");
                    this._ExternalSourceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ExternalSourceID");
                }
            }
        }
        private int _ExternalSourceID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalSourceProductID
        {
            get
            {
                return this._ExternalSourceProductID;
            }
            set
            {
                if (this._ExternalSourceProductID != value)
                {
                    this.ReportPropertyChanging("ExternalSourceProductID");
                    this._ExternalSourceProductID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ExternalSourceProductID");
                }
            }
        }
        private string _ExternalSourceProductID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private int _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UpdatedOn
        {
            get
            {
                return this._UpdatedOn;
            }
            set
            {
                this.ReportPropertyChanging("UpdatedOn");
                this._UpdatedOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedOn");
            }
        }
        private global::System.DateTime _UpdatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UpdatedBy
        {
            get
            {
                return this._UpdatedBy;
            }
            set
            {
                this.ReportPropertyChanging("UpdatedBy");
                this._UpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UpdatedBy");
            }
        }
        private int _UpdatedBy;
    
        #endregion

    }

    #endregion

    
}

#pragma warning restore 1591
