namespace Due.Data {

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabTipoArticoli")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class tabTipoArticoli : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabTipoArticoli object.
        /// </summary>
        /// <param name="idTipoArticolo">Initial value of the IdTipoArticolo property.</param>
        public static tabTipoArticoli CreatetabTipoArticoli(int idTipoArticolo) {
            return new tabTipoArticoli { IdTipoArticolo = idTipoArticolo };
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTipoArticolo {
            get {
                return this._IdTipoArticolo;
            }
            set {
                if (this._IdTipoArticolo != value) {
                    this.OnIdTipoArticoloChanging(value);
                    this.ReportPropertyChanging("IdTipoArticolo");
                    this._IdTipoArticolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdTipoArticolo");
                    this.OnIdTipoArticoloChanged();
                }
            }
        }
        private int _IdTipoArticolo;
        partial void OnIdTipoArticoloChanging(int value);
        partial void OnIdTipoArticoloChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoArticolo {
            get {
                return this._TipoArticolo;
            }
            set {
                this.OnTipoArticoloChanging(value);
                this.ReportPropertyChanging("TipoArticolo");
                this._TipoArticolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TipoArticolo");
                this.OnTipoArticoloChanged();
            }
        }
        private string _TipoArticolo;
        partial void OnTipoArticoloChanging(string value);
        partial void OnTipoArticoloChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Locked {
            get {
                return this._Locked;
            }
            set {
                this.OnLockedChanging(value);
                this.ReportPropertyChanging("Locked");
                this._Locked = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Locked");
                this.OnLockedChanged();
            }
        }
        private string _Locked;
        partial void OnLockedChanging(string value);
        partial void OnLockedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UtenteUltimoAccesso {
            get {
                return this._UtenteUltimoAccesso;
            }
            set {
                this.OnUtenteUltimoAccessoChanging(value);
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                this._UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
                this.OnUtenteUltimoAccessoChanged();
            }
        }
        private string _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(string value);
        partial void OnUtenteUltimoAccessoChanged();

        #endregion
    
    
    }

    #endregion

    
}
