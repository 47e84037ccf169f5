namespace Due.Data {
    
    #region Entities
    
    /// <summary>
    /// Nessun documento relativo a metadati è disponibile.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="WarehouseValorizationState")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class WarehouseValorizationState : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        /// <summary>
        /// Creare un nuovo oggetto WarehouseValorizationState.
        /// </summary>
        /// <param name="handlerName">Valore iniziale della proprietà HandlerName.</param>
        /// <param name="name">Valore iniziale della proprietà Name.</param>
        /// <param name="description">Valore iniziale della proprietà Description.</param>
        /// <param name="isWorking">Valore iniziale della proprietà IsWorking.</param>
        /// <param name="totalBarcodes">Valore iniziale della proprietà TotalBarcodes.</param>
        /// <param name="acceptedBarcodes">Valore iniziale della proprietà AcceptedBarcodes.</param>
        /// <param name="discardedBarcodes">Valore iniziale della proprietà DiscardedBarcodes.</param>
        public static WarehouseValorizationState CreateWarehouseValorizationState(global::System.String handlerName, global::System.String name, global::System.String description, global::System.Boolean isWorking, global::System.Int64 totalBarcodes, global::System.Int64 acceptedBarcodes, global::System.Int64 discardedBarcodes) {
            return new WarehouseValorizationState {
                HandlerName = handlerName, 
                Name = name, 
                Description = description, 
                IsWorking = isWorking, 
                TotalBarcodes = totalBarcodes, 
                AcceptedBarcodes = acceptedBarcodes, 
                DiscardedBarcodes = discardedBarcodes
            };
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Nessun documento relativo a metadati è disponibile.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String HandlerName {
            get {
                return this._HandlerName;
            }
            set {
                if ((this._HandlerName != value)) {
                    this.ReportPropertyChanging("HandlerName");
                    this._HandlerName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("HandlerName");
                }
            }
        }
        private global::System.String _HandlerName;
        
        /// <summary>
        /// Nessun documento relativo a metadati è disponibile.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name {
            get {
                return this._Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                this._Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// Nessun documento relativo a metadati è disponibile.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Description {
            get {
                return this._Description;
            }
            set {
                this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        
        /// <summary>
        /// Nessun documento relativo a metadati è disponibile.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsWorking {
            get {
                return this._IsWorking;
            }
            set {
                this.ReportPropertyChanging("IsWorking");
                this._IsWorking = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsWorking");
            }
        }
        private global::System.Boolean _IsWorking;
        
        /// <summary>
        /// Nessun documento relativo a metadati è disponibile.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> StartDate {
            get {
                return this._StartDate;
            }
            set {
                this.ReportPropertyChanging("StartDate");
                this._StartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _StartDate;
        
        /// <summary>
        /// Nessun documento relativo a metadati è disponibile.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> EndDate {
            get {
                return this._EndDate;
            }
            set {
                this.ReportPropertyChanging("EndDate");
                this._EndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EndDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EndDate;
        
        /// <summary>
        /// Nessun documento relativo a metadati è disponibile.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String StateDescription {
            get {
                return this._StateDescription;
            }
            set {
                this.ReportPropertyChanging("StateDescription");
                this._StateDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StateDescription");
            }
        }
        private global::System.String _StateDescription;
        
        /// <summary>
        /// Nessun documento relativo a metadati è disponibile.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 TotalBarcodes {
            get {
                return this._TotalBarcodes;
            }
            set {
                this.ReportPropertyChanging("TotalBarcodes");
                this._TotalBarcodes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotalBarcodes");
            }
        }
        private global::System.Int64 _TotalBarcodes;
        
        /// <summary>
        /// Nessun documento relativo a metadati è disponibile.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 AcceptedBarcodes {
            get {
                return this._AcceptedBarcodes;
            }
            set {
                this.ReportPropertyChanging("AcceptedBarcodes");
                this._AcceptedBarcodes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AcceptedBarcodes");
            }
        }
        private global::System.Int64 _AcceptedBarcodes;
        
        /// <summary>
        /// Nessun documento relativo a metadati è disponibile.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 DiscardedBarcodes {
            get {
                return this._DiscardedBarcodes;
            }
            set {
                this.ReportPropertyChanging("DiscardedBarcodes");
                this._DiscardedBarcodes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DiscardedBarcodes");
            }
        }
        private global::System.Int64 _DiscardedBarcodes;
        #endregion
    }
    #endregion
    
}
