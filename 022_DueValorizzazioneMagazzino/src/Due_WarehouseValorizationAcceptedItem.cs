/*
 * Holds one row of the accepted result set of a valorization search; the manager fills collections
 * of these from the second result set of its reader. It is an Entity Framework complex object with
 * sixteen text fields and two double fields, Qty and Val. Every setter runs the same chain: a
 * partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. The text fields are declared non-nullable,
 * so assigning null to them throws, while the doubles accept any value. The DataContract
 * (IsReference) and Serializable attributes let instances go through both the data-contract and
 * the binary serializers.
 */
namespace Due.ValorizzazioneMagazzino {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [Serializable()]
    [EdmComplexTypeAttribute(NamespaceName = "DataModels", Name = "Due_WarehouseValorizationAcceptedItem")]
    public partial class Due_WarehouseValorizationAcceptedItem : ComplexObject {
        #region Factory Method

        /// <summary>
        /// Create a new Due_WarehouseValorizationAcceptedItem object.
        /// </summary>
        /// <param name="barcode">Initial value of Barcode.</param>
        /// <param name="codiceArticolo">Initial value of CodiceArticolo.</param>
        /// <param name="qty">Initial value of Qty.</param>
        /// <param name="val">Initial value of Val.</param>
        /// <param name="uM">Initial value of UM.</param>
        /// <param name="descrizione">Initial value of Descrizione.</param>
        /// <param name="stagione_Anno">Initial value of Stagione_Anno.</param>
        /// <param name="stagione_Periodicita">Initial value of Stagione_Periodicita.</param>
        /// <param name="magazzino">Initial value of Magazzino.</param>
        /// <param name="fornitore">Initial value of Fornitore.</param>
        /// <param name="produttore">Initial value of Produttore.</param>
        /// <param name="variante1">Initial value of Variante1.</param>
        /// <param name="variante2">Initial value of Variante2.</param>
        /// <param name="variante3">Initial value of Variante3.</param>
        /// <param name="nomeCategoria">Initial value of NomeCategoria.</param>
        /// <param name="nomeSottoCategoria">Initial value of NomeSottoCategoria.</param>
        /// <param name="nomeFamiglia">Initial value of NomeFamiglia.</param>
        /// <param name="nomeSottoFamiglia">Initial value of NomeSottoFamiglia.</param>
        public static Due_WarehouseValorizationAcceptedItem CreateDue_WarehouseValorizationAcceptedItem(global::System.String barcode, global::System.String codiceArticolo, global::System.Double qty, global::System.Double val, global::System.String uM, global::System.String descrizione, global::System.String stagione_Anno, global::System.String stagione_Periodicita, global::System.String magazzino, global::System.String fornitore, global::System.String produttore, global::System.String variante1, global::System.String variante2, global::System.String variante3, global::System.String nomeCategoria, global::System.String nomeSottoCategoria, global::System.String nomeFamiglia, global::System.String nomeSottoFamiglia) {
            // Built with the parameterless constructor and filled through the public setters, so
            // each assignment goes through the same validation and notifications as any later
            // change.
            Due_WarehouseValorizationAcceptedItem due_WarehouseValorizationAcceptedItem = new Due_WarehouseValorizationAcceptedItem();
            // A null argument for any text field makes its setter throw, so the factory never
            // returns an item with a null text field.
            due_WarehouseValorizationAcceptedItem.Barcode = barcode;
            due_WarehouseValorizationAcceptedItem.CodiceArticolo = codiceArticolo;
            // Qty and Val are doubles and accept any value, including zero, negative numbers and
            // NaN.
            due_WarehouseValorizationAcceptedItem.Qty = qty;
            due_WarehouseValorizationAcceptedItem.Val = val;
            due_WarehouseValorizationAcceptedItem.UM = uM;
            due_WarehouseValorizationAcceptedItem.Descrizione = descrizione;
            due_WarehouseValorizationAcceptedItem.Stagione_Anno = stagione_Anno;
            due_WarehouseValorizationAcceptedItem.Stagione_Periodicita = stagione_Periodicita;
            due_WarehouseValorizationAcceptedItem.Magazzino = magazzino;
            due_WarehouseValorizationAcceptedItem.Fornitore = fornitore;
            due_WarehouseValorizationAcceptedItem.Produttore = produttore;
            due_WarehouseValorizationAcceptedItem.Variante1 = variante1;
            due_WarehouseValorizationAcceptedItem.Variante2 = variante2;
            due_WarehouseValorizationAcceptedItem.Variante3 = variante3;
            due_WarehouseValorizationAcceptedItem.NomeCategoria = nomeCategoria;
            due_WarehouseValorizationAcceptedItem.NomeSottoCategoria = nomeSottoCategoria;
            due_WarehouseValorizationAcceptedItem.NomeFamiglia = nomeFamiglia;
            due_WarehouseValorizationAcceptedItem.NomeSottoFamiglia = nomeSottoFamiglia;
            // All eighteen properties are assigned, so no field of a factory-made item is left at
            // its default.
            return due_WarehouseValorizationAcceptedItem;
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// EntityKeyProperty is false since a complex object has no key of its own; IsNullable =
        /// false matches the false passed to SetValidValue in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String CodiceArticolo {
            get {
                return _CodiceArticolo;
            }
            set {
                // The Changing hook runs first, with the incoming value, before anything is
                // reported or stored; a partial method with no implementing part does nothing when
                // called.
                OnCodiceArticoloChanging(value);
                // Reported before the field changes, so PropertyChanging listeners and any owning
                // entity can still read the old value.
                ReportPropertyChanging("CodiceArticolo");
                // With isNullable false, SetValidValue throws a ConstraintException for null and
                // otherwise returns the value to store. In the null case, PropertyChanging has
                // already been raised but PropertyChanged never follows, and the field keeps its
                // old value.
                _CodiceArticolo = StructuralObject.SetValidValue(value, false);
                // Reported after the store, so PropertyChanged listeners read the new value.
                ReportPropertyChanged("CodiceArticolo");
                // The Changed hook takes no arguments and runs last, when the field already holds
                // the new value.
                OnCodiceArticoloChanged();
            }
        }
        /// <summary>
        /// Backing field: reading the property performs no validation, so before the first
        /// assignment it returns null.
        /// </summary>
        private global::System.String _CodiceArticolo;
        partial void OnCodiceArticoloChanging(global::System.String value);
        partial void OnCodiceArticoloChanged();

        /// <summary>
        /// Same setter chain and null rule as CodiceArticolo; the factory fills it from its first
        /// argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Barcode {
            get {
                return _Barcode;
            }
            set {
                OnBarcodeChanging(value);
                ReportPropertyChanging("Barcode");
                _Barcode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Barcode");
                OnBarcodeChanged();
            }
        }
        private global::System.String _Barcode;
        partial void OnBarcodeChanging(global::System.String value);
        partial void OnBarcodeChanged();

        /// <summary>
        /// Double properties use the one-argument SetValidValue overload; a double cannot be null,
        /// so that overload has no null case to reject.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Double Qty {
            get {
                return _Qty;
            }
            set {
                OnQtyChanging(value);
                ReportPropertyChanging("Qty");
                // For a double, SetValidValue returns the value unchanged, so any number is stored
                // as given.
                _Qty = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Qty");
                OnQtyChanged();
            }
        }
        /// <summary>
        /// Holds 0 until the property is first set.
        /// </summary>
        private global::System.Double _Qty;
        partial void OnQtyChanging(global::System.Double value);
        partial void OnQtyChanged();

        /// <summary>
        /// Val is the only property in this class marked with Due.Data's IsCurrency attribute; its
        /// setter otherwise follows the same chain as Qty.
        /// </summary>
        [Due.Data.IsCurrency]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Double Val {
            get {
                return _Val;
            }
            set {
                OnValChanging(value);
                ReportPropertyChanging("Val");
                _Val = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Val");
                OnValChanged();
            }
        }
        /// <summary>
        /// Holds 0 until the property is first set, like the Qty field.
        /// </summary>
        private global::System.Double _Val;
        partial void OnValChanging(global::System.Double value);
        partial void OnValChanged();

        /// <summary>
        /// Text property with the same chain; an empty string is accepted, but null throws.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String UM {
            get {
                return _UM;
            }
            set {
                OnUMChanging(value);
                ReportPropertyChanging("UM");
                _UM = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UM");
                OnUMChanged();
            }
        }
        private global::System.String _UM;
        partial void OnUMChanging(global::System.String value);
        partial void OnUMChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Descrizione {
            get {
                return _Descrizione;
            }
            set {
                OnDescrizioneChanging(value);
                ReportPropertyChanging("Descrizione");
                _Descrizione = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Descrizione");
                OnDescrizioneChanged();
            }
        }
        private global::System.String _Descrizione;
        partial void OnDescrizioneChanging(global::System.String value);
        partial void OnDescrizioneChanged();

        /// <summary>
        /// Kept as text, not as a number, so whatever string the row supplies is stored without
        /// conversion.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Stagione_Anno {
            get {
                return _Stagione_Anno;
            }
            set {
                OnStagione_AnnoChanging(value);
                ReportPropertyChanging("Stagione_Anno");
                _Stagione_Anno = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Stagione_Anno");
                OnStagione_AnnoChanged();
            }
        }
        private global::System.String _Stagione_Anno;
        partial void OnStagione_AnnoChanging(global::System.String value);
        partial void OnStagione_AnnoChanged();

        /// <summary>
        /// Also text; together with Stagione_Anno it is filled from a separate factory argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Stagione_Periodicita {
            get {
                return _Stagione_Periodicita;
            }
            set {
                OnStagione_PeriodicitaChanging(value);
                ReportPropertyChanging("Stagione_Periodicita");
                _Stagione_Periodicita = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Stagione_Periodicita");
                OnStagione_PeriodicitaChanged();
            }
        }
        private global::System.String _Stagione_Periodicita;
        partial void OnStagione_PeriodicitaChanging(global::System.String value);
        partial void OnStagione_PeriodicitaChanged();

        /// <summary>
        /// Property of the same name as on discarded items, with the same non-nullable rule in both
        /// classes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Magazzino {
            get {
                return _Magazzino;
            }
            set {
                OnMagazzinoChanging(value);
                ReportPropertyChanging("Magazzino");
                _Magazzino = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Magazzino");
                OnMagazzinoChanged();
            }
        }
        private global::System.String _Magazzino;
        partial void OnMagazzinoChanging(global::System.String value);
        partial void OnMagazzinoChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Fornitore {
            get {
                return _Fornitore;
            }
            set {
                OnFornitoreChanging(value);
                ReportPropertyChanging("Fornitore");
                _Fornitore = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Fornitore");
                OnFornitoreChanged();
            }
        }
        private global::System.String _Fornitore;
        partial void OnFornitoreChanging(global::System.String value);
        partial void OnFornitoreChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Produttore {
            get {
                return _Produttore;
            }
            set {
                OnProduttoreChanging(value);
                ReportPropertyChanging("Produttore");
                _Produttore = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Produttore");
                OnProduttoreChanged();
            }
        }
        private global::System.String _Produttore;
        partial void OnProduttoreChanging(global::System.String value);
        partial void OnProduttoreChanged();

        /// <summary>
        /// Variante1, Variante2 and Variante3 are three separate non-nullable fields, so an item
        /// with fewer variants still needs a non-null value, such as an empty string, in each of
        /// them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Variante1 {
            get {
                return _Variante1;
            }
            set {
                OnVariante1Changing(value);
                ReportPropertyChanging("Variante1");
                _Variante1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Variante1");
                OnVariante1Changed();
            }
        }
        private global::System.String _Variante1;
        partial void OnVariante1Changing(global::System.String value);
        partial void OnVariante1Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Variante2 {
            get {
                return _Variante2;
            }
            set {
                OnVariante2Changing(value);
                ReportPropertyChanging("Variante2");
                _Variante2 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Variante2");
                OnVariante2Changed();
            }
        }
        private global::System.String _Variante2;
        partial void OnVariante2Changing(global::System.String value);
        partial void OnVariante2Changed();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Variante3 {
            get {
                return _Variante3;
            }
            set {
                OnVariante3Changing(value);
                ReportPropertyChanging("Variante3");
                _Variante3 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Variante3");
                OnVariante3Changed();
            }
        }
        private global::System.String _Variante3;
        partial void OnVariante3Changing(global::System.String value);
        partial void OnVariante3Changed();

        /// <summary>
        /// First of four naming fields (category, subcategory, family, subfamily); each rejects
        /// null in the same way.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String NomeCategoria {
            get {
                return _NomeCategoria;
            }
            set {
                OnNomeCategoriaChanging(value);
                ReportPropertyChanging("NomeCategoria");
                _NomeCategoria = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NomeCategoria");
                OnNomeCategoriaChanged();
            }
        }
        private global::System.String _NomeCategoria;
        partial void OnNomeCategoriaChanging(global::System.String value);
        partial void OnNomeCategoriaChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String NomeSottoCategoria {
            get {
                return _NomeSottoCategoria;
            }
            set {
                OnNomeSottoCategoriaChanging(value);
                ReportPropertyChanging("NomeSottoCategoria");
                _NomeSottoCategoria = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NomeSottoCategoria");
                OnNomeSottoCategoriaChanged();
            }
        }
        private global::System.String _NomeSottoCategoria;
        partial void OnNomeSottoCategoriaChanging(global::System.String value);
        partial void OnNomeSottoCategoriaChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String NomeFamiglia {
            get {
                return _NomeFamiglia;
            }
            set {
                OnNomeFamigliaChanging(value);
                ReportPropertyChanging("NomeFamiglia");
                _NomeFamiglia = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NomeFamiglia");
                OnNomeFamigliaChanged();
            }
        }
        private global::System.String _NomeFamiglia;
        partial void OnNomeFamigliaChanging(global::System.String value);
        partial void OnNomeFamigliaChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String NomeSottoFamiglia {
            get {
                return _NomeSottoFamiglia;
            }
            set {
                OnNomeSottoFamigliaChanging(value);
                ReportPropertyChanging("NomeSottoFamiglia");
                _NomeSottoFamiglia = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NomeSottoFamiglia");
                OnNomeSottoFamigliaChanged();
            }
        }
        /// <summary>
        /// Last backing field; like the others it is set only through its property.
        /// </summary>
        private global::System.String _NomeSottoFamiglia;
        partial void OnNomeSottoFamigliaChanging(global::System.String value);
        partial void OnNomeSottoFamigliaChanged();
        #endregion

    }
}
