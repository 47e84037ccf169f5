namespace Due.Data
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabStagione_Anno")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tabStagione_Anno : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabStagione_Anno object.
        /// </summary>
        /// <param name="stagione_Anno">Initial value of the Stagione_Anno property.</param>
        public static tabStagione_Anno CreatetabStagione_Anno(global::System.String stagione_Anno)
        {
            tabStagione_Anno tabStagione_Anno = new tabStagione_Anno();
            tabStagione_Anno.Stagione_Anno = stagione_Anno;
            return tabStagione_Anno;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Stagione_Anno
        {
            get
            {
                return this._Stagione_Anno;
            }
            set
            {
                if (this._Stagione_Anno != value)
                {
                    this.ReportPropertyChanging("Stagione_Anno");
                    this._Stagione_Anno = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Stagione_Anno");
                }
            }
        }
        private global::System.String _Stagione_Anno;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Descrizione
        {
            get
            {
                return this._Descrizione;
            }
            set
            {
                this.ReportPropertyChanging("Descrizione");
                this._Descrizione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Descrizione");
            }
        }
        private global::System.String _Descrizione;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return this._DataCreaz;
            }
            set
            {
                this.ReportPropertyChanging("DataCreaz");
                this._DataCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataCreaz;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return this._DataAgg;
            }
            set
            {
                this.ReportPropertyChanging("DataAgg");
                this._DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                return this._UtenteUltimoAccesso;
            }
            set
            {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                this._UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso;
        #endregion
        
    }
    
  /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabStagione_Periodicita")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tabStagione_Periodicita : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new tabStagione_Periodicita object.
        /// </summary>
        /// <param name="stagione_Periodicita">Initial value of the Stagione_Periodicita property.</param>
        public static tabStagione_Periodicita CreatetabStagione_Periodicita(global::System.String stagione_Periodicita)
        {
            tabStagione_Periodicita tabStagione_Periodicita = new tabStagione_Periodicita();
            tabStagione_Periodicita.Stagione_Periodicita = stagione_Periodicita;
            return tabStagione_Periodicita;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Stagione_Periodicita
        {
            get
            {
                return this._Stagione_Periodicita;
            }
            set
            {
                if (this._Stagione_Periodicita != value)
                {
                    this.ReportPropertyChanging("Stagione_Periodicita");
                    this._Stagione_Periodicita = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Stagione_Periodicita");
                }
            }
        }
        private global::System.String _Stagione_Periodicita;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Descrizione
        {
            get
            {
                return this._Descrizione;
            }
            set
            {
                this.ReportPropertyChanging("Descrizione");
                this._Descrizione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Descrizione");
            }
        }
        private global::System.String _Descrizione;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return this._DataCreaz;
            }
            set
            {
                this.ReportPropertyChanging("DataCreaz");
                this._DataCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataCreaz");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataCreaz;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return this._DataAgg;
            }
            set
            {
                this.ReportPropertyChanging("DataAgg");
                this._DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAgg");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                return this._UtenteUltimoAccesso;
            }
            set
            {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                this._UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso;
        #endregion
        
    }
    #endregion
    
}
