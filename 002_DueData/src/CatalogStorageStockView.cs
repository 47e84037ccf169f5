/*
 * CatalogStorageStockView is an Entity Framework entity of the Due.Data model, identified by the
 * pair IdMagazzino and Barcode, which are the only two properties marked EntityKeyProperty. It
 * also carries two nullable strings (Magazzino and Descrizione), a required non-key IdArticolo and
 * five required doubles (Arrivato, Disponibile, Giacenza, Impegnato and Ordinato). Every setter
 * wraps its assignment in ReportPropertyChanging and ReportPropertyChanged so that an attached
 * context tracks the edit, and the two key setters skip all of that when the value is unchanged.
 * CreateCatalogStorageStockView fills every non-nullable property in one call and leaves the
 * nullable strings null.
 */
namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="CatalogStorageStockView")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CatalogStorageStockView : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CatalogStorageStockView object.
        /// </summary>
        /// <param name="idMagazzino">Initial value of the IdMagazzino property.</param>
        /// <param name="idArticolo">Initial value of the IdArticolo property.</param>
        /// <param name="barcode">Initial value of the Barcode property.</param>
        /// <param name="arrivato">Initial value of the Arrivato property.</param>
        /// <param name="disponibile">Initial value of the Disponibile property.</param>
        /// <param name="giacenza">Initial value of the Giacenza property.</param>
        /// <param name="impegnato">Initial value of the Impegnato property.</param>
        /// <param name="ordinato">Initial value of the Ordinato property.</param>
        public static CatalogStorageStockView CreateCatalogStorageStockView(int idMagazzino, int idArticolo, string barcode, double arrivato, double disponibile, double giacenza, double impegnato, double ordinato)
        {
            // The factory works on a fresh, detached instance, so the key setters run before any
            // context could reject a key change.
            CatalogStorageStockView catalogStorageStockView = new CatalogStorageStockView();
            // _IdMagazzino starts at 0, so passing an idMagazzino of 0 leaves the key setter's
            // body unrun and no notification is raised.
            catalogStorageStockView.IdMagazzino = idMagazzino;
            catalogStorageStockView.IdArticolo = idArticolo;
            // A null barcode does not throw here. _Barcode is still null, so the guard sees null
            // equal to null and never reaches SetValidValue(value, false), and the instance keeps
            // a null key part.
            catalogStorageStockView.Barcode = barcode;
            // None of the five doubles is checked, so negative, NaN or infinite values are stored
            // exactly as they are passed.
            catalogStorageStockView.Arrivato = arrivato;
            catalogStorageStockView.Disponibile = disponibile;
            catalogStorageStockView.Giacenza = giacenza;
            catalogStorageStockView.Impegnato = impegnato;
            catalogStorageStockView.Ordinato = ordinato;
            return catalogStorageStockView;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdMagazzino
        {
            get
            {
                return _IdMagazzino;
            }
            set
            {
                // IdMagazzino is half of a two-property key, and ReportPropertyChanging throws for
                // key properties of a tracked entity. This check therefore keeps a same-value
                // assignment on an attached object from failing.
                if (_IdMagazzino != value)
                {
                    this.ReportPropertyChanging("IdMagazzino");
                    this._IdMagazzino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Changed is reported only after the field holds the new value, so a listener
                    // that reads the property sees the updated IdMagazzino.
                    this.ReportPropertyChanged("IdMagazzino");
                }
            }
        }
        /// <summary>
        /// Assigning backing fields such as this one directly bypasses the notifications, so code
        /// in the partial class should go through the properties.
        /// </summary>
        private int _IdMagazzino;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Magazzino
        {
            get
            {
                return _Magazzino;
            }
            set
            {
                // Magazzino is nullable, so SetValidValue(value, true) accepts null. With no
                // equality guard, repeating the current value still raises both notifications.
                this.ReportPropertyChanging("Magazzino");
                this._Magazzino = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Magazzino");
            }
        }
        private string _Magazzino;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                this.ReportPropertyChanging("Descrizione");
                this._Descrizione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Descrizione");
            }
        }
        private string _Descrizione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdArticolo
        {
            get
            {
                return _IdArticolo;
            }
            set
            {
                // IdArticolo is not part of the key, so it has no guard like the key setters and
                // can be changed on an attached object like any other scalar.
                this.ReportPropertyChanging("IdArticolo");
                this._IdArticolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IdArticolo");
            }
        }
        private int _IdArticolo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Barcode
        {
            get
            {
                return _Barcode;
            }
            set
            {
                // In C#, != on strings compares their text ordinally, so assigning an equal but
                // separate string instance counts as unchanged and skips the notifications.
                if (_Barcode != value)
                {
                    this.ReportPropertyChanging("Barcode");
                    // The false argument makes SetValidValue throw on null. Once the guard passes,
                    // assigning null over a non-null barcode fails instead of clearing the key
                    // part.
                    this._Barcode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Barcode");
                }
            }
        }
        private string _Barcode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Arrivato
        {
            get
            {
                return _Arrivato;
            }
            set
            {
                // Arrivato follows the same pattern as the four doubles below it: non-nullable,
                // with no guard, and stored as given.
                this.ReportPropertyChanging("Arrivato");
                this._Arrivato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Arrivato");
            }
        }
        private double _Arrivato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Disponibile
        {
            get
            {
                return _Disponibile;
            }
            set
            {
                this.ReportPropertyChanging("Disponibile");
                this._Disponibile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Disponibile");
            }
        }
        private double _Disponibile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Giacenza
        {
            get
            {
                return _Giacenza;
            }
            set
            {
                // Giacenza is written independently of the other quantities, and nothing in this
                // type keeps them consistent with one another.
                this.ReportPropertyChanging("Giacenza");
                this._Giacenza = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Giacenza");
            }
        }
        private double _Giacenza;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Impegnato
        {
            get
            {
                return _Impegnato;
            }
            set
            {
                this.ReportPropertyChanging("Impegnato");
                this._Impegnato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Impegnato");
            }
        }
        private double _Impegnato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Ordinato
        {
            get
            {
                return _Ordinato;
            }
            set
            {
                // Ordinato raises both notifications on every assignment, including repeats of the
                // same number.
                this.ReportPropertyChanging("Ordinato");
                this._Ordinato = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Ordinato");
            }
        }
        private double _Ordinato;
    
        #region Navigation Properties

        #endregion
    }

    #endregion
}
