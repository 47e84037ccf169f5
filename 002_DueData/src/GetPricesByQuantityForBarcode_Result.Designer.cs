using System;

namespace Due.Data
{
    #region Funzioni d'importazione
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
        [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
        [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetPricesByQuantityForBarcode_Result")]
        [global::System.Serializable()]
        public partial class GetPricesByQuantityForBarcode_Result : global::System.Data.Objects.DataClasses.ComplexObject
        {
            #region Factory Method
            /// <summary>
            /// Create a new GetPricesByQuantityForBarcode_Result object.
            /// </summary>
            /// <param name="barCode">Initial value of the BarCode property.</param>
            /// param name="minQuantity">Initial value of the MinQuantity property.</param>
            /// param name="maxQuantity">Initial value of the MaxQuantity property.</param>
            public static GetPricesByQuantityForBarcode_Result CreateGetPricesByQuantityForBarcode_Result(global::System.String barCode, global::System.Decimal minQuantity, global::System.Decimal maxQuantity)
            {
                GetPricesByQuantityForBarcode_Result getPricesByQuantityForBarcode_Result = new GetPricesByQuantityForBarcode_Result();
                getPricesByQuantityForBarcode_Result.BarCode = barCode;
                getPricesByQuantityForBarcode_Result.MinQuantity = minQuantity;
                getPricesByQuantityForBarcode_Result.MaxQuantity = maxQuantity;
                return getPricesByQuantityForBarcode_Result;
            }
            #endregion
            #region Primitive Properties
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            public global::System.String BarCode
            {
                get
                {
                    return _BarCode;
                }
                set
                {
                    OnBarCodeChanging(value);
                    ReportPropertyChanging("BarCode");
                    _BarCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("BarCode");
                    OnBarCodeChanged();
                }
            }
            private global::System.String _BarCode;
            partial void OnBarCodeChanging(global::System.String value);
            partial void OnBarCodeChanged();
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            public Nullable<global::System.Int32> IdListino
            {
                get
                {
                    return _IdListino;
                }
                set
                {
                    OnIdListinoChanging(value);
                    ReportPropertyChanging("IdListino");
                    _IdListino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdListino");
                    OnIdListinoChanged();
                }
            }
            private Nullable<global::System.Int32> _IdListino;
            partial void OnIdListinoChanging(Nullable<global::System.Int32> value);
            partial void OnIdListinoChanged();
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            public Nullable<global::System.Double> NetPrice
            {
                get
                {
                    return _NetPrice;
                }
                set
                {
                    OnNetPriceChanging(value);
                    ReportPropertyChanging("NetPrice");
                    _NetPrice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NetPrice");
                    OnNetPriceChanged();
                }
            }
            private Nullable<global::System.Double> _NetPrice;
            partial void OnNetPriceChanging(Nullable<global::System.Double> value);
            partial void OnNetPriceChanged();
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            public Nullable<global::System.Double> Price
            {
                get
                {
                    return _Price;
                }
                set
                {
                    OnPriceChanging(value);
                    ReportPropertyChanging("Price");
                    _Price = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Price");
                    OnPriceChanged();
                }
            }
            private Nullable<global::System.Double> _Price;
            partial void OnPriceChanging(Nullable<global::System.Double> value);
            partial void OnPriceChanged();
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            public Nullable<global::System.Double> OriginalNetPrice
            {
                get
                {
                    return _OriginalNetPrice;
                }
                set
                {
                    OnOriginalNetPriceChanging(value);
                    ReportPropertyChanging("OriginalNetPrice");
                    _OriginalNetPrice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OriginalNetPrice");
                    OnOriginalNetPriceChanged();
                }
            }
            private Nullable<global::System.Double> _OriginalNetPrice;
            partial void OnOriginalNetPriceChanging(Nullable<global::System.Double> value);
            partial void OnOriginalNetPriceChanged();
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            public Nullable<global::System.Double> OriginalPrice
            {
                get
                {
                    return _OriginalPrice;
                }
                set
                {
                    OnOriginalPriceChanging(value);
                    ReportPropertyChanging("OriginalPrice");
                    _OriginalPrice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OriginalPrice");
                    OnOriginalPriceChanged();
                }
            }
            private Nullable<global::System.Double> _OriginalPrice;
            partial void OnOriginalPriceChanging(Nullable<global::System.Double> value);
            partial void OnOriginalPriceChanged();
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            public Nullable<global::System.Double> OriginalVAT
            {
                get
                {
                    return _OriginalVAT;
                }
                set
                {
                    OnOriginalVATChanging(value);
                    ReportPropertyChanging("OriginalVAT");
                    _OriginalVAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OriginalVAT");
                    OnOriginalVATChanged();
                }
            }
            private Nullable<global::System.Double> _OriginalVAT;
            partial void OnOriginalVATChanging(Nullable<global::System.Double> value);
            partial void OnOriginalVATChanged();
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            public Nullable<global::System.Double> OriginalVATPercentage
            {
                get
                {
                    return _OriginalVATPercentage;
                }
                set
                {
                    OnOriginalVATPercentageChanging(value);
                    ReportPropertyChanging("OriginalVATPercentage");
                    _OriginalVATPercentage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OriginalVATPercentage");
                    OnOriginalVATPercentageChanged();
                }
            }
            private Nullable<global::System.Double> _OriginalVATPercentage;
            partial void OnOriginalVATPercentageChanging(Nullable<global::System.Double> value);
            partial void OnOriginalVATPercentageChanged();
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            public Nullable<global::System.Double> PriceDiscount
            {
                get
                {
                    return _PriceDiscount;
                }
                set
                {
                    OnPriceDiscountChanging(value);
                    ReportPropertyChanging("PriceDiscount");
                    _PriceDiscount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PriceDiscount");
                    OnPriceDiscountChanged();
                }
            }
            private Nullable<global::System.Double> _PriceDiscount;
            partial void OnPriceDiscountChanging(Nullable<global::System.Double> value);
            partial void OnPriceDiscountChanged();
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            public Nullable<global::System.Double> PriceDiscountPercentage
            {
                get
                {
                    return _PriceDiscountPercentage;
                }
                set
                {
                    OnPriceDiscountPercentageChanging(value);
                    ReportPropertyChanging("PriceDiscountPercentage");
                    _PriceDiscountPercentage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PriceDiscountPercentage");
                    OnPriceDiscountPercentageChanged();
                }
            }
            private Nullable<global::System.Double> _PriceDiscountPercentage;
            partial void OnPriceDiscountPercentageChanging(Nullable<global::System.Double> value);
            partial void OnPriceDiscountPercentageChanged();
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            public global::System.Decimal MinQuantity
            {
                get
                {
                    return _MinQuantity;
                }
                set
                {
                    OnMinQuantityChanging(value);
                    ReportPropertyChanging("MinQuantity");
                    _MinQuantity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MinQuantity");
                    OnMinQuantityChanged();
                }
            }
            private global::System.Decimal _MinQuantity;
            partial void OnMinQuantityChanging(global::System.Decimal value);
            partial void OnMinQuantityChanged();
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            public global::System.Decimal MaxQuantity
            {
                get
                {
                    return _MaxQuantity;
                }
                set
                {
                    OnMaxQuantityChanging(value);
                    ReportPropertyChanging("MaxQuantity");
                    _MaxQuantity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MaxQuantity");
                    OnMaxQuantityChanged();
                }
            }
            private global::System.Decimal _MaxQuantity;
            partial void OnMaxQuantityChanging(global::System.Decimal value);
            partial void OnMaxQuantityChanged();
            #endregion
        }
    #endregion
}
