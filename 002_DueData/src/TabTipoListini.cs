/*
 * Represents one TabTipoListini entity for the Entity Framework ObjectContext change tracker. A
 * static factory fills the four non-nullable columns. Each scalar property routes writes through a
 * fixed sequence: partial hook, tracker notification, value check and store, tracker notification,
 * partial hook. IdListino is the entity key, and the other scalars are nullable strings, nullable
 * dates, a nullable Int64, a nullable Boolean and three non-nullable bools. The tabPrezziVendita
 * rows linked through FK_tabPrezziVendita_TabTipoListini are reached through a collection owned by
 * the relationship manager.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="TabTipoListini")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TabTipoListini : EntityObject
    {
        /// <summary>
        /// Builds a detached instance holding only the values whose columns are declared
        /// non-nullable; every nullable property stays null until set. Each assignment goes through
        /// the public setter, so hooks and tracker notifications still fire. Nothing is attached to
        /// a context here, so the caller has to add the result to an ObjectContext for it to be
        /// saved.
        /// </summary>
        public static TabTipoListini CreateTabTipoListini(int idListino, bool predefinito, bool isWeb, bool isWebDefault)
        {
            TabTipoListini tabTipoListini = new TabTipoListini();
            // Passing 0 for idListino leaves the key at its default. The setter compares 0 with
            // the field's initial 0, finds no change and skips every hook and report, so the
            // stored value is the same but nothing is notified.
            tabTipoListini.IdListino = idListino;
            // Assigns through the lowercase property predefinito rather than the backing field
            // _predefinito, so that setter's hooks and reports run too.
            tabTipoListini.predefinito = predefinito;
            tabTipoListini.IsWeb = isWeb;
            tabTipoListini.IsWebDefault = isWebDefault;
            return tabTipoListini;
        }
        /// <summary>
        /// Entity key of this type (EntityKeyProperty=true, not nullable); the context identifies
        /// the row by it, so it must be unique among tracked TabTipoListini objects.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int IdListino
        {
            get
            {
                return _IdListino;
            }
            set
            {
                // Only this setter compares before writing. Assigning the current key, for example
                // 5 when it already holds 5, returns without any hook or change report, so
                // re-assigning the same key on a tracked entity is not reported as a key change.
                if (_IdListino != value)
                {
                    // The order matters. The Changing hook sees the new value while the field
                    // still holds the old one. ReportPropertyChanging lets the tracker capture the
                    // original value, and only then is the field written. If no part of the
                    // partial class implements a hook, the language drops the call.
                    OnIdListinoChanging(value);
                    ReportPropertyChanging("IdListino");
                    // For an int there is no null to reject, so SetValidValue returns the value as
                    // given.
                    _IdListino = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged marks the property modified and raises PropertyChanged
                    // for bound listeners; only after that does the Changed hook run, seeing the
                    // stored value.
                    ReportPropertyChanged("IdListino");
                    OnIdListinoChanged();
                }
            }
        }
        private int _IdListino;
        partial void OnIdListinoChanging(int value);
        partial void OnIdListinoChanged();
        /// <summary>
        /// Unlike IdListino, this setter and every scalar setter after it has no equality check.
        /// Assigning the value already held still runs both hooks and both tracker reports, and
        /// marks the property modified.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NomeListino
        {
            get
            {
                return _NomeListino;
            }
            set
            {
                OnNomeListinoChanging(value);
                ReportPropertyChanging("NomeListino");
                // The true argument declares the column nullable, so null is stored as is; with
                // false, SetValidValue would throw a ConstraintException on null.
                _NomeListino = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NomeListino");
                OnNomeListinoChanged();
            }
        }
        private global::System.String _NomeListino;
        partial void OnNomeListinoChanging(global::System.String value);
        partial void OnNomeListinoChanged();
        /// <summary>
        /// DataCreaz and OraCreaz are two separate nullable DateTime values; nothing in this class
        /// combines or compares them, and the same holds for DataAgg and OraAgg.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                OnDataCreazChanging(value);
                ReportPropertyChanging("DataCreaz");
                // A nullable DateTime passes through SetValidValue unchanged, null included,
                // matching IsNullable=true on the attribute.
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
                OnDataCreazChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataCreaz;
        partial void OnDataCreazChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataCreazChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OraCreaz
        {
            get
            {
                return _OraCreaz;
            }
            set
            {
                OnOraCreazChanging(value);
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
                OnOraCreazChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _OraCreaz;
        partial void OnOraCreazChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnOraCreazChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                OnDataAggChanging(value);
                ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
                OnDataAggChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataAgg;
        partial void OnDataAggChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataAggChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OraAgg
        {
            get
            {
                return _OraAgg;
            }
            set
            {
                OnOraAggChanging(value);
                ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
                OnOraAggChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _OraAgg;
        partial void OnOraAggChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnOraAggChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String note_listino
        {
            get
            {
                return _note_listino;
            }
            set
            {
                Onnote_listinoChanging(value);
                ReportPropertyChanging("note_listino");
                _note_listino = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("note_listino");
                Onnote_listinoChanged();
            }
        }
        private global::System.String _note_listino;
        partial void Onnote_listinoChanging(global::System.String value);
        partial void Onnote_listinoChanged();
        /// <summary>
        /// Plain nullable string with no allowed set of values enforced here; any text, empty
        /// string or null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tipoListino
        {
            get
            {
                return _tipoListino;
            }
            set
            {
                OntipoListinoChanging(value);
                ReportPropertyChanging("tipoListino");
                _tipoListino = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoListino");
                OntipoListinoChanged();
            }
        }
        private global::System.String _tipoListino;
        partial void OntipoListinoChanging(global::System.String value);
        partial void OntipoListinoChanged();
        /// <summary>
        /// Declared non-nullable and typed bool, so it always has a value; a new instance holds
        /// false until the factory or a caller assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool predefinito
        {
            get
            {
                return _predefinito;
            }
            set
            {
                OnpredefinitoChanging(value);
                ReportPropertyChanging("predefinito");
                _predefinito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("predefinito");
                OnpredefinitoChanged();
            }
        }
        private bool _predefinito;
        partial void OnpredefinitoChanging(bool value);
        partial void OnpredefinitoChanged();
        /// <summary>
        /// Kept as a nullable string, not a bool; the setter accepts any text or null and
        /// interprets nothing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                OnLockedChanging(value);
                ReportPropertyChanging("Locked");
                _Locked = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
                OnLockedChanged();
            }
        }
        private global::System.String _Locked;
        partial void OnLockedChanging(global::System.String value);
        partial void OnLockedChanged();
        /// <summary>
        /// DataInizioVal and DataFineVal are set independently. Neither setter reads the other, so
        /// this class does not stop an end value earlier than the start value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataInizioVal
        {
            get
            {
                return _DataInizioVal;
            }
            set
            {
                OnDataInizioValChanging(value);
                ReportPropertyChanging("DataInizioVal");
                _DataInizioVal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataInizioVal");
                OnDataInizioValChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataInizioVal;
        partial void OnDataInizioValChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataInizioValChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataFineVal
        {
            get
            {
                return _DataFineVal;
            }
            set
            {
                OnDataFineValChanging(value);
                ReportPropertyChanging("DataFineVal");
                _DataFineVal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataFineVal");
                OnDataFineValChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DataFineVal;
        partial void OnDataFineValChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDataFineValChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            set
            {
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private global::System.String _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(global::System.String value);
        partial void OnUtenteUltimoAccessoChanged();
        /// <summary>
        /// Nullable Int64 with no navigation property in this class, so it is tracked only as a
        /// plain scalar value, not as a relationship.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> idTipoValenza
        {
            get
            {
                return _idTipoValenza;
            }
            set
            {
                OnidTipoValenzaChanging(value);
                ReportPropertyChanging("idTipoValenza");
                _idTipoValenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoValenza");
                OnidTipoValenzaChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _idTipoValenza;
        partial void OnidTipoValenzaChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnidTipoValenzaChanged();
        /// <summary>
        /// Nullable Boolean, so unlike the three bool columns it can also hold null as a third
        /// state.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> NascondiMenoImportante
        {
            get
            {
                return _NascondiMenoImportante;
            }
            set
            {
                OnNascondiMenoImportanteChanging(value);
                ReportPropertyChanging("NascondiMenoImportante");
                _NascondiMenoImportante = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NascondiMenoImportante");
                OnNascondiMenoImportanteChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _NascondiMenoImportante;
        partial void OnNascondiMenoImportanteChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnNascondiMenoImportanteChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Valuta
        {
            get
            {
                return _Valuta;
            }
            set
            {
                OnValutaChanging(value);
                ReportPropertyChanging("Valuta");
                // Same nullable-string path as the others; no format or length is checked before
                // the value is stored.
                _Valuta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Valuta");
                OnValutaChanged();
            }
        }
        private global::System.String _Valuta;
        partial void OnValutaChanging(global::System.String value);
        partial void OnValutaChanged();
        /// <summary>
        /// IsWeb and IsWebDefault are independent non-nullable flags. Their setters do not read
        /// each other, so any combination of the two can be stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsWeb
        {
            get
            {
                return _IsWeb;
            }
            set
            {
                OnIsWebChanging(value);
                ReportPropertyChanging("IsWeb");
                _IsWeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsWeb");
                OnIsWebChanged();
            }
        }
        private bool _IsWeb;
        partial void OnIsWebChanging(bool value);
        partial void OnIsWebChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsWebDefault
        {
            get
            {
                return _IsWebDefault;
            }
            set
            {
                OnIsWebDefaultChanging(value);
                ReportPropertyChanging("IsWebDefault");
                _IsWebDefault = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsWebDefault");
                OnIsWebDefaultChanged();
            }
        }
        private bool _IsWebDefault;
        partial void OnIsWebDefaultChanging(bool value);
        partial void OnIsWebDefaultChanged();

        /// <summary>
        /// Navigation to the many side of FK_tabPrezziVendita_TabTipoListini. DataMember keeps it
        /// in DataContract serialization, where IsReference=true on the class lets a price row
        /// pointing back here be written as a reference instead of looping. SoapIgnore and
        /// XmlIgnore leave it out of SOAP and XML output.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabPrezziVendita_TabTipoListini", "tabPrezziVendita")]
        [DataMemberAttribute()]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<tabPrezziVendita> tabPrezziVenditas
        {
            get
            {
                // The relationship manager owns the collection, creating it on first request and
                // returning the same instance afterwards. Adding or removing tabPrezziVendita
                // objects through it changes the relationship the context tracks.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabPrezziVendita>("Due.Data.FK_tabPrezziVendita_TabTipoListini", "tabPrezziVendita");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays. A non-null
                // collection is handed to InitializeRelatedCollection, which is how a deserialized
                // collection gets joined to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabPrezziVendita>("Due.Data.FK_tabPrezziVendita_TabTipoListini", "tabPrezziVendita", value);
                }
            }
        }
    }
}
