/*
 * Holds one row of the tabDatiUlteriori_DefinizioneDati entity set as an Entity Framework
 * ObjectContext entity, with an integer key and nullable scalar columns. It also links to related
 * tabDatiUlteriori_Dati and tabDatiUlteriori_datiPredefiniti rows, to one tabDatiUlteriori_Gruppi
 * row, and to other rows of this same type. Each scalar setter runs the same sequence: partial
 * Changing hook, ReportPropertyChanging, store through StructuralObject.SetValidValue,
 * ReportPropertyChanged, partial Changed hook. That sequence lets the change tracker and
 * PropertyChanged listeners see the write. Navigation properties keep no fields; they ask the
 * RelationshipManager for the end named by an association string and a role string, which must
 * match the model names.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace Due.Data
{
    #region Entities

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDatiUlteriori_DefinizioneDati")]
    public partial class tabDatiUlteriori_DefinizioneDati : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabDatiUlteriori_DefinizioneDati object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static tabDatiUlteriori_DefinizioneDati CreatetabDatiUlteriori_DefinizioneDati(int id)
        {
            // Only the key is required because it is the one non-nullable column; every other
            // property keeps its default of null. For example, passing 5 runs the id setter (0
            // differs from 5), so the hooks and notifications fire and id becomes 5. Passing 0
            // matches the initial field value, so the setter does nothing and no notification is
            // raised.
            tabDatiUlteriori_DefinizioneDati tabDatiUlteriori_DefinizioneDati = new tabDatiUlteriori_DefinizioneDati();
            tabDatiUlteriori_DefinizioneDati.id = id;
            return tabDatiUlteriori_DefinizioneDati;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Entity key: EntityKeyProperty=true makes this value part of the EntityKey the
        /// ObjectContext uses to identify the row, so it must be unique within the entity set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only the key setter compares before writing, so assigning the value it already
                // holds leaves the object untouched and raises no change events.
                if (_id != value)
                {
                    // The order matters: the Changing hook sees the new value while the field
                    // still holds the old one, and ReportPropertyChanging must come before the
                    // field write so the tracker can capture the original value.
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged; there
                    // is no range check, so any int, including 0 or a negative number, is
                    // accepted.
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

    
        /// <summary>
        /// From here on, setters have no equality check: assigning the current value still runs
        /// both hooks and raises change notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Int32? idTipoTabella
        {
            get
            {
                return _idTipoTabella;
            }
            set
            {
                OnidTipoTabellaChanging(value);
                ReportPropertyChanging("idTipoTabella");
                _idTipoTabella = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoTabella");
                OnidTipoTabellaChanged();
            }
        }
        private global::System.Int32? _idTipoTabella;
        partial void OnidTipoTabellaChanging(global::System.Int32? value);
        partial void OnidTipoTabellaChanged();

    
        /// <summary>
        /// Setting this number only stores it; it does not change tabDatiUlteriori_Gruppi, which is
        /// managed separately through the RelationshipManager below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Int32? idGruppo
        {
            get
            {
                return _idGruppo;
            }
            set
            {
                OnidGruppoChanging(value);
                ReportPropertyChanging("idGruppo");
                _idGruppo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idGruppo");
                OnidGruppoChanged();
            }
        }
        private global::System.Int32? _idGruppo;
        partial void OnidGruppoChanging(global::System.Int32? value);
        partial void OnidGruppoChanged();

    
        /// <summary>
        /// No sorting is done in this class; the value is stored as given, and null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Int32? Ordine
        {
            get
            {
                return _Ordine;
            }
            set
            {
                OnOrdineChanging(value);
                ReportPropertyChanging("Ordine");
                _Ordine = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordine");
                OnOrdineChanged();
            }
        }
        private global::System.Int32? _Ordine;
        partial void OnOrdineChanging(global::System.Int32? value);
        partial void OnOrdineChanged();

    
        /// <summary>
        /// Nullable string column; IsNullable=true matches the true passed to SetValidValue on
        /// write.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.String DescrizioneCampo
        {
            get
            {
                return _DescrizioneCampo;
            }
            set
            {
                OnDescrizioneCampoChanging(value);
                ReportPropertyChanging("DescrizioneCampo");
                // The second argument allows null; with false, SetValidValue would throw a
                // ConstraintException for a null string. Empty strings pass either way, and no
                // length limit is applied here.
                _DescrizioneCampo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneCampo");
                OnDescrizioneCampoChanged();
            }
        }
        private global::System.String _DescrizioneCampo;
        partial void OnDescrizioneCampoChanging(global::System.String value);
        partial void OnDescrizioneCampoChanged();

    
        /// <summary>
        /// Stored as a plain nullable int with no check against any set of allowed codes, so any
        /// integer or null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Int32? TipoCampo
        {
            get
            {
                return _TipoCampo;
            }
            set
            {
                OnTipoCampoChanging(value);
                ReportPropertyChanging("TipoCampo");
                _TipoCampo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoCampo");
                OnTipoCampoChanged();
            }
        }
        private global::System.Int32? _TipoCampo;
        partial void OnTipoCampoChanging(global::System.Int32? value);
        partial void OnTipoCampoChanged();

    
        /// <summary>
        /// Same pattern as TipoCampo: a nullable int with no validation in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Int32? TipoRappresentazione
        {
            get
            {
                return _TipoRappresentazione;
            }
            set
            {
                OnTipoRappresentazioneChanging(value);
                ReportPropertyChanging("TipoRappresentazione");
                _TipoRappresentazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoRappresentazione");
                OnTipoRappresentazioneChanged();
            }
        }
        private global::System.Int32? _TipoRappresentazione;
        partial void OnTipoRappresentazioneChanging(global::System.Int32? value);
        partial void OnTipoRappresentazioneChanged();

    
        /// <summary>
        /// No check that the number is positive, so zero or a negative value is stored as given;
        /// nothing here compares it with the length of any string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Int32? LunghezzaMax
        {
            get
            {
                return _LunghezzaMax;
            }
            set
            {
                OnLunghezzaMaxChanging(value);
                ReportPropertyChanging("LunghezzaMax");
                _LunghezzaMax = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LunghezzaMax");
                OnLunghezzaMaxChanged();
            }
        }
        private global::System.Int32? _LunghezzaMax;
        partial void OnLunghezzaMaxChanging(global::System.Int32? value);
        partial void OnLunghezzaMaxChanged();

    
        /// <summary>
        /// Nothing in this class fills this timestamp in; callers must set it, and the DateTime? is
        /// stored as given with no time-zone conversion.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.DateTime? DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            set
            {
                OnDataCreazChanging(value);
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
                OnDataCreazChanged();
            }
        }
        private global::System.DateTime? _DataCreaz;
        partial void OnDataCreazChanging(global::System.DateTime? value);
        partial void OnDataCreazChanged();

    
        /// <summary>
        /// Not refreshed automatically when other properties change; it changes only when assigned
        /// directly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.DateTime? DataAgg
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
        private global::System.DateTime? _DataAgg;
        partial void OnDataAggChanging(global::System.DateTime? value);
        partial void OnDataAggChanged();

    
        /// <summary>
        /// Nullable string; null and empty are both accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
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
        /// Plain nullable int stored as given; it is not tied to any navigation property here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Int32? DescriptionID
        {
            get
            {
                return _DescriptionID;
            }
            set
            {
                OnDescriptionIDChanging(value);
                ReportPropertyChanging("DescriptionID");
                _DescriptionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DescriptionID");
                OnDescriptionIDChanged();
            }
        }
        private global::System.Int32? _DescriptionID;
        partial void OnDescriptionIDChanging(global::System.Int32? value);
        partial void OnDescriptionIDChanged();

    
        /// <summary>
        /// Writing this number does not move the row under a different
        /// tabDatiUlteriori_DefinizioneDati2; that reference lives in the RelationshipManager and
        /// is updated only through the navigation properties below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Int32? ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                OnParentIdChanging(value);
                ReportPropertyChanging("ParentId");
                _ParentId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentId");
                OnParentIdChanged();
            }
        }
        private global::System.Int32? _ParentId;
        partial void OnParentIdChanging(global::System.Int32? value);
        partial void OnParentIdChanged();

    
        /// <summary>
        /// Three-state flag: null, true or false are all stored, so readers must decide how to
        /// treat null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Boolean? IsVisibleOnWeb
        {
            get
            {
                return _IsVisibleOnWeb;
            }
            set
            {
                OnIsVisibleOnWebChanging(value);
                ReportPropertyChanging("IsVisibleOnWeb");
                _IsVisibleOnWeb = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsVisibleOnWeb");
                OnIsVisibleOnWebChanged();
            }
        }
        private global::System.Boolean? _IsVisibleOnWeb;
        partial void OnIsVisibleOnWebChanging(global::System.Boolean? value);
        partial void OnIsVisibleOnWebChanged();

    
        /// <summary>
        /// Same three-state nullable Boolean as IsVisibleOnWeb, with no default applied here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Boolean? IsFocused
        {
            get
            {
                return _IsFocused;
            }
            set
            {
                OnIsFocusedChanging(value);
                ReportPropertyChanging("IsFocused");
                _IsFocused = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsFocused");
                OnIsFocusedChanged();
            }
        }
        private global::System.Boolean? _IsFocused;
        partial void OnIsFocusedChanging(global::System.Boolean? value);
        partial void OnIsFocusedChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// The many side of the link to tabDatiUlteriori_Dati. XmlIgnore and SoapIgnore keep it out
        /// of XML and SOAP serialization, while DataMember keeps it in data-contract serialization.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_Dati")]
        [XmlIgnore]
        [SoapIgnore]
        [System.Runtime.Serialization.DataMember()]
        public EntityCollection<tabDatiUlteriori_Dati> tabDatiUlteriori_Dati
        {
            get
            {
                // The RelationshipManager returns its collection for this role. It is empty until
                // related rows are loaded or attached, so an empty result does not prove that no
                // rows exist.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabDatiUlteriori_Dati>("Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_Dati");
            }
            set
            {
                // A null assignment is ignored and leaves the existing collection in place; a
                // non-null one is handed to InitializeRelatedCollection, which lets data-contract
                // deserialization supply the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabDatiUlteriori_Dati>("Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_Dati", value);
                }
            }
        }
        /// <summary>
        /// Same pattern as tabDatiUlteriori_Dati, for the tabDatiUlteriori_datiPredefiniti rows
        /// whose reference points back here.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_datiPredefiniti")]
        [XmlIgnore]
        [SoapIgnore]
        [System.Runtime.Serialization.DataMember()]
        public EntityCollection<tabDatiUlteriori_datiPredefiniti> tabDatiUlteriori_datiPredefiniti
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_datiPredefiniti");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_datiPredefiniti", value);
                }
            }
        }
        /// <summary>
        /// A self-relationship seen from its collection end: the role
        /// "tabDatiUlteriori_DefinizioneDati1" holds other rows of this same type. DataContract
        /// IsReference=true on the class lets such cycles be serialized.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati1")]
        [XmlIgnore]
        [SoapIgnore]
        [System.Runtime.Serialization.DataMember()]
        public EntityCollection<tabDatiUlteriori_DefinizioneDati> tabDatiUlteriori_DefinizioneDati1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati1", value);
                }
            }
        }
        /// <summary>
        /// The single end of the same self-relationship. It is named with a 2 because C# forbids a
        /// member named after its enclosing type, while the role string keeps the model name.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati")]
        [XmlIgnore]
        [SoapIgnore]
        [System.Runtime.Serialization.DataMember()]
        public tabDatiUlteriori_DefinizioneDati tabDatiUlteriori_DefinizioneDati2
        {
            get
            {
                // Value is null when no related row exists or it has not been loaded; assigning
                // null removes the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to call Load or read IsLoaded or
        /// EntityKey. Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [System.Runtime.Serialization.DataMember()]
        public EntityReference<tabDatiUlteriori_DefinizioneDati> tabDatiUlteriori_DefinizioneDati2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati");
            }
            set
            {
                // Null is ignored, so the existing reference is kept; only a non-null reference is
                // attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati", value);
                }
            }
        }
    
        /// <summary>
        /// Single related tabDatiUlteriori_Gruppi row; reading returns null until it is loaded or
        /// set, and assigning null removes the link.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_Gruppi")]
        [XmlIgnore]
        [SoapIgnore]
        [System.Runtime.Serialization.DataMember()]
        public tabDatiUlteriori_Gruppi tabDatiUlteriori_Gruppi
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_Gruppi>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_Gruppi").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_Gruppi>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_Gruppi").Value = value;
            }
        }
        /// <summary>
        /// EntityReference form of tabDatiUlteriori_Gruppi for explicit loading and key access,
        /// hidden from designers by Browsable(false).
        /// </summary>
        [BrowsableAttribute(false)]
        [System.Runtime.Serialization.DataMember()]
        public EntityReference<tabDatiUlteriori_Gruppi> tabDatiUlteriori_GruppiReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_Gruppi>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_Gruppi");
            }
            set
            {
                // As with the other reference setters, a null value leaves the current reference
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabDatiUlteriori_Gruppi>("Due.Data.FK_tabDatiUlteriori_DefinizioneDati_tabDatiUlteriori_Gruppi", "tabDatiUlteriori_Gruppi", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
