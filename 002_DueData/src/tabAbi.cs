/*
 * Defines the entity type "tabAbi" with a single key member, idAbi, and seven optional members:
 * three strings, three nullable DateTimes and one more string. The static factory sets only idAbi,
 * leaving everything else null until assigned or materialized. The key setter reports only real
 * changes, while each optional setter reports every assignment. All string members accept null.
 */
namespace Due.Data {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabAbi")]
    public class tabAbi : EntityObject {
        /// <summary>
        /// Create a new tabAbi object.
        /// </summary>
        /// <param name="idAbi">Initial value of the idAbi property.</param>
        public static tabAbi CreatetabAbi(global::System.Int32 idAbi) {
            // The optional members are not parameters, so a freshly created object has every one
            // of them null.
            tabAbi tabAbi = new tabAbi();
            // _idAbi starts at 0, so CreatetabAbi(0) raises no notifications, while any other id
            // passes through the full changing/changed path.
            tabAbi.idAbi = idAbi;
            return tabAbi;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idAbi {
            get {
                return this._idAbi;
            }
            set {
                // idAbi is the sole key member. Skipping unchanged values avoids a key-change
                // report, and a real change on a tracked entity that is not Added throws in
                // ReportPropertyChanging.
                if ((this._idAbi != value)) {
                    this.ReportPropertyChanging("idAbi");
                    this._idAbi = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idAbi");
                }
            }
        }
        private int _idAbi;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ABI {
            get {
                return this._ABI;
            }
            set {
                this.ReportPropertyChanging("ABI");
                // Passing true means null is accepted and stored; there is no equality check, so
                // reassigning the same text still raises both notifications.
                this._ABI = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ABI");
            }
        }
        private global::System.String _ABI;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CinAbi {
            get {
                return this._CinAbi;
            }
            set {
                this.ReportPropertyChanging("CinAbi");
                // Same pattern as ABI: null allowed, every assignment reported.
                this._CinAbi = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CinAbi");
            }
        }
        private global::System.String _CinAbi;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Denominazione {
            get {
                return this._Denominazione;
            }
            set {
                this.ReportPropertyChanging("Denominazione");
                // Accepts null and reports each assignment even when the value is unchanged.
                this._Denominazione = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Denominazione");
            }
        }
        private global::System.String _Denominazione;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAggiornamento {
            get {
                return this._DataAggiornamento;
            }
            set {
                this.ReportPropertyChanging("DataAggiornamento");
                // A Nullable<DateTime> passes through SetValidValue as given, null included.
                this._DataAggiornamento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DataAggiornamento");
            }
        }
        private Nullable<global::System.DateTime> _DataAggiornamento;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OraAggiornamento {
            get {
                return this._OraAggiornamento;
            }
            set {
                this.ReportPropertyChanging("OraAggiornamento");
                // Kept as its own nullable DateTime; this code never combines it with
                // DataAggiornamento or dataAgg, and each of the three is set on its own.
                this._OraAggiornamento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraAggiornamento");
            }
        }
        private Nullable<global::System.DateTime> _OraAggiornamento;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAgg {
            get {
                return this._dataAgg;
            }
            set {
                this.ReportPropertyChanging("dataAgg");
                // Same as the other two date members: null accepted, every assignment reported.
                this._dataAgg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataAgg");
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso {
            get {
                return this._UtenteUltimoAccesso;
            }
            set {
                this.ReportPropertyChanging("UtenteUltimoAccesso");
                // The last optional string follows the same rule: null is stored, and each
                // assignment is reported whether or not it differs.
                this._UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso;
    }
}
