/*
 * Holds one row of the discarded result set, the first one the manager reads in FindByCriteria, as
 * an Entity Framework complex object with five non-nullable text fields. Each setter runs a
 * Changing hook, reports the coming change, validates through SetValidValue(value, false), which
 * throws for null, stores the value, reports the change and runs a Changed hook.
 */
namespace Due.ValorizzazioneMagazzino {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [Serializable()]
    [EdmComplexTypeAttribute(NamespaceName = "DataModels", Name = "Due_WarehouseValorizationDiscardedItem")]
    public partial class Due_WarehouseValorizationDiscardedItem : ComplexObject {
        #region Factory Method

        /// <summary>
        /// Create a new Due_WarehouseValorizationDiscardedItem object.
        /// </summary>
        /// <param name="barcode">Initial value of Barcode.</param>
        /// <param name="codiceArticolo">Initial value of CodiceArticolo.</param>
        /// <param name="magazzino">Initial value of Magazzino.</param>
        /// <param name="description">Initial value of Description.</param>
        /// <param name="motivation">Initial value of Motivation.</param>
        public static Due_WarehouseValorizationDiscardedItem CreateDue_WarehouseValorizationDiscardedItem(global::System.String barcode, global::System.String codiceArticolo, global::System.String magazzino, global::System.String description, global::System.String motivation) {
            // The factory assigns Description and Motivation before Magazzino, although Magazzino
            // comes earlier in its parameter list. Each assignment raises its own notifications,
            // so listeners see the changes in that order.
            Due_WarehouseValorizationDiscardedItem due_WarehouseValorizationDiscardedItem = new Due_WarehouseValorizationDiscardedItem();
            // Any null argument makes the matching setter throw, and the factory then returns
            // nothing.
            due_WarehouseValorizationDiscardedItem.Barcode = barcode;
            due_WarehouseValorizationDiscardedItem.CodiceArticolo = codiceArticolo;
            due_WarehouseValorizationDiscardedItem.Description = description;
            due_WarehouseValorizationDiscardedItem.Motivation = motivation;
            due_WarehouseValorizationDiscardedItem.Magazzino = magazzino;
            // All five properties have been assigned at this point.
            return due_WarehouseValorizationDiscardedItem;
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Same property pattern as on accepted items, but with no numeric fields: every property
        /// here rejects null.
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
                // A null value throws here, after ReportPropertyChanging has already been raised,
                // so listeners can get a PropertyChanging with no matching PropertyChanged.
                _Barcode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Barcode");
                OnBarcodeChanged();
            }
        }
        private global::System.String _Barcode;
        partial void OnBarcodeChanging(global::System.String value);
        partial void OnBarcodeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String CodiceArticolo {
            get {
                return _CodiceArticolo;
            }
            set {
                OnCodiceArticoloChanging(value);
                ReportPropertyChanging("CodiceArticolo");
                _CodiceArticolo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CodiceArticolo");
                OnCodiceArticoloChanged();
            }
        }
        private global::System.String _CodiceArticolo;
        partial void OnCodiceArticoloChanging(global::System.String value);
        partial void OnCodiceArticoloChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Description {
            get {
                return _Description;
            }
            set {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        /// <summary>
        /// Motivation exists only on discarded items; like the other fields, it rejects null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Motivation {
            get {
                return _Motivation;
            }
            set {
                OnMotivationChanging(value);
                ReportPropertyChanging("Motivation");
                _Motivation = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Motivation");
                OnMotivationChanged();
            }
        }
        private global::System.String _Motivation;
        partial void OnMotivationChanging(global::System.String value);
        partial void OnMotivationChanged();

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
        /// <summary>
        /// Backing fields are null until assigned; only the setters validate, so an item that is
        /// constructed but never filled reads null from every property.
        /// </summary>
        private global::System.String _Magazzino;
        partial void OnMagazzinoChanging(global::System.String value);
        partial void OnMagazzinoChanged();
        #endregion

    }
}
