/*
 * Defines Entity Framework entity classes for three tables: related-article links, supplier
 * article codes and barcodes. Each class derives from EntityObject and stores every column in a
 * private field behind a property. Each setter calls ReportPropertyChanging, then writes the field
 * through StructuralObject.SetValidValue, then calls ReportPropertyChanged, so the change tracker
 * can record the change. Key properties skip all three steps when the value is unchanged.
 * Navigation properties hold no field of their own; they read and write related entities through
 * the RelationshipManager, using relationship names that must match the model's associations.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data {
    #region Entities
    /// <summary>
    /// Entity for one row linking an article to a related article. Its single key is id, and every
    /// other column is nullable. The namespace and name in this attribute must match the conceptual
    /// model, or the type will not map.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabArticoliCorrelati")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabArticoliCorrelati : EntityObject
    {
        #region Factory
        /// <summary>
        /// Create a new tabArticoliCorrelati object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static tabArticoliCorrelati CreatetabArticoliCorrelati(global::System.Int32 id) {
            // The factory sets only the non-nullable key; every other property keeps its default
            // (null) until assigned.
            tabArticoliCorrelati tabArticoliCorrelati = new tabArticoliCorrelati();
            // With id 0 the setter's equality guard fails against the field's default 0, so no
            // change is reported; the result is the same as if it had been reported.
            tabArticoliCorrelati.id = id;
            return tabArticoliCorrelati;
        }
        #endregion
        #region Primitive Properties
    
        #region id
        /// <summary>
        /// Backing field for the key. It is written only by the setter below, so changes always
        /// pass through the notification calls.
        /// </summary>
        private global::System.Int32 _id;
        /// <summary>
        /// EntityKeyProperty=true makes this the identity the context uses to tell instances apart.
        /// Two instances with the same id cannot both be attached to one context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Reports nothing when the key is assigned the value it already has. Changing the
                // key of an entity already tracked under a permanent key is refused by the change
                // tracker, so the guard lets code repeat an assignment without raising that
                // refusal.
                if (_id != value)
                {
                    // The Changing notice must come before the write, while the field still holds
                    // the old value; Changed follows once the new value is stored. The string
                    // passed must be the exact property name, or the tracker cannot find the
                    // member.
                    ReportPropertyChanging("id");
                    // For a value type, SetValidValue returns its argument unchanged; the call
                    // keeps every setter in the same shape.
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        #endregion
        #region idArticolo
        /// <summary>
        /// Nullable column: null is a valid stored value and passes through SetValidValue without
        /// error.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _idArticolo;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idArticolo
        {
            get
            {
                return _idArticolo;
            }
            set
            {
                // Unlike the key setter, non-key setters have no equality guard. Assigning the
                // current value still raises both notifications.
                ReportPropertyChanging("idArticolo");
                _idArticolo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticolo");
            }
        }
        #endregion
        #region idArticoloCorrelato
        private global::System.Nullable<global::System.Int32> _idArticoloCorrelato;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idArticoloCorrelato
        {
            get
            {
                return _idArticoloCorrelato;
            }
            set
            {
                ReportPropertyChanging("idArticoloCorrelato");
                _idArticoloCorrelato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticoloCorrelato");
            }
        }
        #endregion
        #region Ordinamento
        /// <summary>
        /// Nullable integer. Nothing in this class enforces uniqueness or a range for it, so
        /// duplicate or negative values are accepted.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _Ordinamento;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Ordinamento
        {
            get
            {
                return _Ordinamento;
            }
            set
            {
                ReportPropertyChanging("Ordinamento");
                _Ordinamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordinamento");
            }
        }
        #endregion
        #region DataAgg
        /// <summary>
        /// Nullable DateTime; the full value, date and time together, is stored as given.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataAgg;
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
                ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        #endregion
        #region UtenteUltimoAccesso
        /// <summary>
        /// Nullable string column.
        /// </summary>
        private global::System.String _UtenteUltimoAccesso;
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
                ReportPropertyChanging("UtenteUltimoAccesso");
                // The true argument declares the string nullable, so SetValidValue accepts null
                // here instead of throwing.
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        #endregion
    
        #endregion
    }
    
    /// <summary>
    /// Entity for one supplier code of an article. Its key has three parts: article id, supplier id
    /// and the supplier's article code. An instance is identified only when all three match, so the
    /// same article and supplier may appear once per distinct code. It also holds one navigation
    /// reference to a tabClienti entity.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="TabArticoliFornitori")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TabArticoliFornitori : EntityObject
    {
        #region Factory
        /// <summary>
        /// Create a new TabArticoliFornitori object.
        /// </summary>
        /// <param name="idArticolo">Initial value of the IdArticolo property.</param>
        /// <param name="idFornitore">Initial value of the IdFornitore property.</param>
        /// <param name="codiceArticoloFornitore">Initial value of the CodiceArticoloFornitore property.</param>
        /// <param name="predefinito">Initial value of the Predefinito property.</param>
        public static TabArticoliFornitori CreateTabArticoliFornitori(global::System.Int32 idArticolo, global::System.Int32 idFornitore, global::System.String codiceArticoloFornitore, global::System.Boolean predefinito) {
            // The factory fills all four non-nullable members; the date, time, description and
            // user columns stay null.
            TabArticoliFornitori tabArticoliFornitori = new TabArticoliFornitori();
            tabArticoliFornitori.IdArticolo = idArticolo;
            tabArticoliFornitori.IdFornitore = idFornitore;
            // On a fresh instance the field is already null. Passing null here therefore fails the
            // guard, skips SetValidValue and raises no error. A non-null code runs the full
            // setter.
            tabArticoliFornitori.CodiceArticoloFornitore = codiceArticoloFornitore;
            tabArticoliFornitori.Predefinito = predefinito;
            return tabArticoliFornitori;
        }
        #endregion
        #region Primitive Properties
    
        #region IdArticolo
        /// <summary>
        /// First part of the composite key.
        /// </summary>
        private global::System.Int32 _IdArticolo;
        /// <summary>
        /// Key part: an integer that cannot be null. It is guarded against same-value assignments
        /// like the other key members.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdArticolo
        {
            get
            {
                return _IdArticolo;
            }
            set
            {
                if (_IdArticolo != value)
                {
                    ReportPropertyChanging("IdArticolo");
                    _IdArticolo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdArticolo");
                }
            }
        }
        #endregion
        #region IdFornitore
        private global::System.Int32 _IdFornitore;
        /// <summary>
        /// Second part of the composite key, handled the same way as IdArticolo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdFornitore
        {
            get
            {
                return _IdFornitore;
            }
            set
            {
                if (_IdFornitore != value)
                {
                    ReportPropertyChanging("IdFornitore");
                    _IdFornitore = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdFornitore");
                }
            }
        }
        #endregion
        #region CodiceArticoloFornitore
        private global::System.String _CodiceArticoloFornitore;
        /// <summary>
        /// Third key part and the only string one. It is marked non-nullable in the model.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CodiceArticoloFornitore
        {
            get
            {
                return _CodiceArticoloFornitore;
            }
            set
            {
                // For strings, != compares contents, not references. Assigning an equal string
                // from another source is therefore treated as no change.
                if (_CodiceArticoloFornitore != value)
                {
                    ReportPropertyChanging("CodiceArticoloFornitore");
                    // With isNullable false, SetValidValue throws a ConstraintException for null.
                    // Example: an instance holding "ABC" and set to null passes the guard, reaches
                    // this call and throws, leaving the field at "ABC". Only Changing has been
                    // reported at that point, not Changed.
                    _CodiceArticoloFornitore = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CodiceArticoloFornitore");
                }
            }
        }
        #endregion
        #region Predefinito
        private global::System.Boolean _Predefinito;
        /// <summary>
        /// Non-nullable bool that is not part of the key. It defaults to false, both on a new
        /// instance and in the factory when false is passed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Predefinito
        {
            get
            {
                return _Predefinito;
            }
            set
            {
                ReportPropertyChanging("Predefinito");
                _Predefinito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Predefinito");
            }
        }
        #endregion
        #region DataCreaz
        /// <summary>
        /// Creation date and creation time live in two separate nullable DateTime columns. This
        /// class does not keep them consistent with each other.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataCreaz;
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
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
            }
        }
        #endregion
        #region OraCreaz
        /// <summary>
        /// Separate time column. Its date part is stored as given, and nothing here strips it.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _OraCreaz;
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
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
            }
        }
        #endregion
        #region DataAgg
        /// <summary>
        /// Update date, paired with OraAgg below in the same split way as the creation pair.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataAgg;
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
                ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        #endregion
        #region OraAgg
        /// <summary>
        /// Update time column. Nothing in this class sets it, or any other timestamp,
        /// automatically.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _OraAgg;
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
                ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
            }
        }
        #endregion
        #region descrizione
        /// <summary>
        /// Nullable free-text description. An empty string and null are stored as distinct values.
        /// </summary>
        private global::System.String _descrizione;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String descrizione
        {
            get
            {
                return _descrizione;
            }
            set
            {
                ReportPropertyChanging("descrizione");
                _descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descrizione");
            }
        }
        #endregion
        #region UtenteUltimoAccesso
        /// <summary>
        /// Nullable user-name column; it is plain data that no code in this class reads or fills.
        /// </summary>
        private global::System.String _UtenteUltimoAccesso;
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
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        #endregion
    
        #endregion
    
        #region Navigation Properties
    
        #region tabClienti
        /// <summary>
        /// Navigation to the related tabClienti entity. XmlIgnore and SoapIgnore keep it out of XML
        /// and SOAP serialization. DataMember keeps it in data-contract serialization, where
        /// IsReference=true on the class preserves shared references and cycles.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_TabArticoliFornitori_tabClienti", "tabClienti")]
        public tabClienti tabClienti
        {
            get
            {
                // Returns the related entity held in the EntityReference. If the relationship has
                // not been loaded, or no row is related, Value is null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabClienti>("Due.Data.FK_TabArticoliFornitori_tabClienti", "tabClienti").Value;
            }
            // Assigning Value relinks this entity to the given tabClienti through the relationship
            // manager; assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabClienti>("Due.Data.FK_TabArticoliFornitori_tabClienti", "tabClienti").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, for loading or inspecting the relationship.
        /// Browsable(false) hides it from design-time property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabClienti> tabClientiReference
        {
            get
            {
                // Uses the same relationship and role names as the tabClienti property above. If
                // either property's strings change, they must change together.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabClienti>("Due.Data.FK_TabArticoliFornitori_tabClienti", "tabClienti");
            }
            set
            {
                // A null assignment is ignored. Only a non-null reference is attached, through
                // InitializeRelatedReference, which is how a deserialized reference gets wired
                // back in.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabClienti>("Due.Data.FK_TabArticoliFornitori_tabClienti", "tabClienti", value);
                }
            }
        }
        #endregion
    
        #endregion
    }
    
    /// <summary>
    /// Entity for one barcode row, keyed by the barcode string alone. It stores an article id and
    /// three variant ids as required integers. It also has four navigation references: three to
    /// tabAnagraficaVarianti and one to tabArticoli.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabBarcode")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabBarcode : EntityObject
    {
        #region Factory
        /// <summary>
        /// Create a new tabBarcode object.
        /// </summary>
        /// <param name="barCode">Initial value of the BarCode property.</param>
        /// <param name="idArticolo">Initial value of the idArticolo property.</param>
        /// <param name="idVariante1">Initial value of the idVariante1 property.</param>
        /// <param name="idVariante2">Initial value of the idVariante2 property.</param>
        /// <param name="idVariante3">Initial value of the idVariante3 property.</param>
        public static tabBarcode CreatetabBarcode(global::System.String barCode, global::System.Int32 idArticolo, global::System.Int32 idVariante1, global::System.Int32 idVariante2, global::System.Int32 idVariante3) {
            // The factory requires the key and the four integer ids. Every nullable column, and
            // the Locked and FlagStato strings, stay null.
            tabBarcode tabBarcode = new tabBarcode();
            // Same as the supplier code key: on a new instance a null barcode fails the equality
            // guard and raises no ConstraintException. Only replacing a non-null barcode with null
            // throws.
            tabBarcode.BarCode = barCode;
            tabBarcode.idArticolo = idArticolo;
            tabBarcode.idVariante1 = idVariante1;
            tabBarcode.idVariante2 = idVariante2;
            tabBarcode.idVariante3 = idVariante3;
            return tabBarcode;
        }
        #endregion
        #region Primitive Properties

        #region BarCode
        private global::System.String _BarCode;
        /// <summary>
        /// Single string key, so barcodes must be unique among tracked tabBarcode instances.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BarCode
        {
            get
            {
                return _BarCode;
            }
            set
            {
                // Guarded like the other keys. Assigning the same barcode text again does nothing.
                if (_BarCode != value)
                {
                    ReportPropertyChanging("BarCode");
                    // isNullable false: null reaching this call throws a ConstraintException.
                    _BarCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("BarCode");
                }
            }
        }
        #endregion
        #region idArticolo
        private global::System.Int32 _idArticolo;
        /// <summary>
        /// Required article id. Not part of the key, so it has no equality guard and may be
        /// reassigned freely. It is stored separately from the tabArticoli navigation reference
        /// further down.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idArticolo
        {
            get
            {
                return _idArticolo;
            }
            set
            {
                // Raises notifications on every assignment, even when the id does not change.
                ReportPropertyChanging("idArticolo");
                _idArticolo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idArticolo");
            }
        }
        #endregion
        #region DataCreaz
        /// <summary>
        /// Nullable creation date; nothing in this class fills it automatically.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataCreaz;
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
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
            }
        }
        #endregion
        #region OraCreaz
        /// <summary>
        /// Separate creation time column, kept apart from DataCreaz like the supplier entity's
        /// pair.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _OraCreaz;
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
                ReportPropertyChanging("OraCreaz");
                _OraCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraCreaz");
            }
        }
        #endregion
        #region DataAgg
        /// <summary>
        /// Nullable update date, the counterpart of OraAgg below.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataAgg;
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
                ReportPropertyChanging("DataAgg");
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        #endregion
        #region OraAgg
        /// <summary>
        /// Separate update time column; neither timestamp is set automatically here.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _OraAgg;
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
                ReportPropertyChanging("OraAgg");
                _OraAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraAgg");
            }
        }
        #endregion
        #region Locked
        /// <summary>
        /// Stored as a nullable string, not a bool. Any text, including empty, is accepted without
        /// checking.
        /// </summary>
        private global::System.String _Locked;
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
                ReportPropertyChanging("Locked");
                _Locked = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Locked");
            }
        }
        #endregion
        #region FlagStato
        /// <summary>
        /// Free nullable string; this class accepts any text and checks no set of allowed values.
        /// </summary>
        private global::System.String _FlagStato;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FlagStato
        {
            get
            {
                return _FlagStato;
            }
            set
            {
                ReportPropertyChanging("FlagStato");
                _FlagStato = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FlagStato");
            }
        }
        #endregion
        #region UtenteUltimoAccesso
        /// <summary>
        /// Nullable user-name column, stored as given.
        /// </summary>
        private global::System.String _UtenteUltimoAccesso;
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
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        #endregion
        #region idVariante1
        /// <summary>
        /// First of three required variant ids. Each can be 0, since nothing here checks a range.
        /// </summary>
        private global::System.Int32 _idVariante1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idVariante1
        {
            get
            {
                return _idVariante1;
            }
            set
            {
                ReportPropertyChanging("idVariante1");
                _idVariante1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVariante1");
            }
        }
        #endregion
        #region idVariante2
        /// <summary>
        /// Second variant id, paired with the tabAnagraficaVarianti2 navigation property.
        /// </summary>
        private global::System.Int32 _idVariante2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idVariante2
        {
            get
            {
                return _idVariante2;
            }
            set
            {
                ReportPropertyChanging("idVariante2");
                _idVariante2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVariante2");
            }
        }
        #endregion
        #region idVariante3
        /// <summary>
        /// Third variant id, paired with tabAnagraficaVarianti3.
        /// </summary>
        private global::System.Int32 _idVariante3;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idVariante3
        {
            get
            {
                return _idVariante3;
            }
            set
            {
                ReportPropertyChanging("idVariante3");
                _idVariante3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVariante3");
            }
        }
        #endregion
        #region IsBarcodeScatola
        /// <summary>
        /// Nullable bool, so it has three states: true, false and null. Callers testing it need
        /// GetValueOrDefault or HasValue, not a plain if.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _IsBarcodeScatola;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsBarcodeScatola
        {
            get
            {
                return _IsBarcodeScatola;
            }
            set
            {
                ReportPropertyChanging("IsBarcodeScatola");
                _IsBarcodeScatola = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsBarcodeScatola");
            }
        }
        #endregion
        #region BarcodeConversione
        /// <summary>
        /// A second barcode string stored as a plain nullable column. No key or relationship ties
        /// it to another tabBarcode row here.
        /// </summary>
        private global::System.String _BarcodeConversione;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BarcodeConversione
        {
            get
            {
                return _BarcodeConversione;
            }
            set
            {
                ReportPropertyChanging("BarcodeConversione");
                _BarcodeConversione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BarcodeConversione");
            }
        }
        #endregion
        #region QtaConversione
        /// <summary>
        /// Nullable double; no relation to BarcodeConversione is enforced, so either can be set
        /// without the other.
        /// </summary>
        private global::System.Nullable<global::System.Double> _QtaConversione;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> QtaConversione
        {
            get
            {
                return _QtaConversione;
            }
            set
            {
                ReportPropertyChanging("QtaConversione");
                _QtaConversione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QtaConversione");
            }
        }
        #endregion
        #region NonVisibile
        /// <summary>
        /// Nullable bool with three states, like IsBarcodeScatola.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _NonVisibile;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> NonVisibile
        {
            get
            {
                return _NonVisibile;
            }
            set
            {
                ReportPropertyChanging("NonVisibile");
                _NonVisibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NonVisibile");
            }
        }
        #endregion
        #region DataScadenza
        /// <summary>
        /// Nullable DateTime; no comparison with the other dates is made here.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DataScadenza;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataScadenza
        {
            get
            {
                return _DataScadenza;
            }
            set
            {
                ReportPropertyChanging("DataScadenza");
                _DataScadenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataScadenza");
            }
        }
        #endregion
        #region Annullato
        /// <summary>
        /// Nullable bool with three states; this class does not act on it.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _Annullato;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> Annullato
        {
            get
            {
                return _Annullato;
            }
            set
            {
                ReportPropertyChanging("Annullato");
                _Annullato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Annullato");
            }
        }
        #endregion
        #region isNumSeriale
        /// <summary>
        /// Nullable bool with three states, stored as given.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _isNumSeriale;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> isNumSeriale
        {
            get
            {
                return _isNumSeriale;
            }
            set
            {
                ReportPropertyChanging("isNumSeriale");
                _isNumSeriale = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isNumSeriale");
            }
        }
        #endregion
        #region idLotto
        /// <summary>
        /// Nullable lot id stored independently of CodiceLotto. Setting one does not update the
        /// other.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _idLotto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idLotto
        {
            get
            {
                return _idLotto;
            }
            set
            {
                ReportPropertyChanging("idLotto");
                _idLotto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idLotto");
            }
        }
        #endregion
        #region CodiceLotto
        /// <summary>
        /// Nullable lot code string, kept apart from idLotto above.
        /// </summary>
        private global::System.String _CodiceLotto;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceLotto
        {
            get
            {
                return _CodiceLotto;
            }
            set
            {
                ReportPropertyChanging("CodiceLotto");
                _CodiceLotto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceLotto");
            }
        }
        #endregion
        #region Giacenza
        /// <summary>
        /// Stored nullable double; nothing in this class computes or updates it.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Giacenza;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Giacenza
        {
            get
            {
                return _Giacenza;
            }
            set
            {
                ReportPropertyChanging("Giacenza");
                _Giacenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Giacenza");
            }
        }
        #endregion
        #region Disponibile
        /// <summary>
        /// Another stored nullable double with no link to Giacenza enforced here, so the two can
        /// disagree.
        /// </summary>
        private global::System.Nullable<global::System.Double> _Disponibile;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Disponibile
        {
            get
            {
                return _Disponibile;
            }
            set
            {
                ReportPropertyChanging("Disponibile");
                _Disponibile = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Disponibile");
            }
        }
        #endregion
    
        #endregion
    
        #region Navigation Properties
    
        #region tabAnagraficaVarianti1
        /// <summary>
        /// First of three navigation properties to the same entity type. All three share the role
        /// name tabAnagraficaVarianti and differ only by association, so the association name is
        /// what picks the link. Copying one of these blocks requires changing the association
        /// string in every place it appears.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabBarcode_tabAnagraficaVarianti1", "tabAnagraficaVarianti")]
        public tabAnagraficaVarianti tabAnagraficaVarianti1
        {
            get
            {
                // Uses the association ending in 1, matching this property's suffix.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabAnagraficaVarianti>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti1", "tabAnagraficaVarianti").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabAnagraficaVarianti>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti1", "tabAnagraficaVarianti").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the first variant link, hidden from property grids like the other
        /// Reference properties.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabAnagraficaVarianti> tabAnagraficaVarianti1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabAnagraficaVarianti>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti1", "tabAnagraficaVarianti");
            }
            set
            {
                // A null assignment leaves the existing reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabAnagraficaVarianti>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti1", "tabAnagraficaVarianti", value);
                }
            }
        }
        #endregion
        #region tabAnagraficaVarianti2
        /// <summary>
        /// Second variant link; it differs from the first only in the association name ending in 2.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabBarcode_tabAnagraficaVarianti2", "tabAnagraficaVarianti")]
        public tabAnagraficaVarianti tabAnagraficaVarianti2
        {
            get
            {
                // Reads through the association ending in 2. Pairing it with the 1 or 3 name would
                // return another variant's entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabAnagraficaVarianti>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti2", "tabAnagraficaVarianti").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabAnagraficaVarianti>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti2", "tabAnagraficaVarianti").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the second variant link, on the same association as the property
        /// above.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabAnagraficaVarianti> tabAnagraficaVarianti2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabAnagraficaVarianti>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti2", "tabAnagraficaVarianti");
            }
            set
            {
                // Ignores null, as the other Reference setters do.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabAnagraficaVarianti>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti2", "tabAnagraficaVarianti", value);
                }
            }
        }
        #endregion
        #region tabAnagraficaVarianti3
        /// <summary>
        /// Third variant link, on the association ending in 3.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabBarcode_tabAnagraficaVarianti3", "tabAnagraficaVarianti")]
        public tabAnagraficaVarianti tabAnagraficaVarianti3
        {
            get
            {
                // Must use the same association string as tabAnagraficaVarianti3Reference below.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabAnagraficaVarianti>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti3", "tabAnagraficaVarianti").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabAnagraficaVarianti>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti3", "tabAnagraficaVarianti").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the third variant link.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabAnagraficaVarianti> tabAnagraficaVarianti3Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabAnagraficaVarianti>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti3", "tabAnagraficaVarianti");
            }
            set
            {
                // Only a non-null reference is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabAnagraficaVarianti>("Due.Data.FK_tabBarcode_tabAnagraficaVarianti3", "tabAnagraficaVarianti", value);
                }
            }
        }
        #endregion
        #region tabArticoli
        /// <summary>
        /// Navigation to the owning article. Its association name has no FK_ prefix, unlike the
        /// others in this file, and must still match the model exactly. The value held here is kept
        /// separately from the scalar idArticolo.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "tabArticolitabBarcode", "tabArticoli")]
        public tabArticoli tabArticoli
        {
            get
            {
                // Returns null when the article is not loaded or not related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabArticoli>("Due.Data.tabArticolitabBarcode", "tabArticoli").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabArticoli>("Due.Data.tabArticolitabBarcode", "tabArticoli").Value = value;
            }
        }
        /// <summary>
        /// Reference object for the article link, usable to load or inspect the relationship.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tabArticoli> tabArticoliReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabArticoli>("Due.Data.tabArticolitabBarcode", "tabArticoli");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is attached through
                // InitializeRelatedReference on the same association as tabArticoli.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabArticoli>("Due.Data.tabArticolitabBarcode", "tabArticoli", value);
                }
            }
        }
        #endregion
    
        #endregion
    }
    
    #endregion
    
}
