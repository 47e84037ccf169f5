/*
 * Holds one row of tabDatiUlteriori_datiPredefiniti as an Entity Framework ObjectContext entity.
 * Alongside its key, it stores one value column per data type: text, memo, Boolean, date, 32-bit
 * integer and double, plus a flag, timestamps and link numbers. Each scalar setter calls the
 * partial Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged and the
 * Changed hook in that order, so the ObjectStateManager records every write. Navigation properties
 * ask the RelationshipManager for the single tabDatiUlteriori_DefinizioneDati row this row belongs
 * to, and for both ends of a self-relationship between rows of this type.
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
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDatiUlteriori_datiPredefiniti")]
    public partial class tabDatiUlteriori_datiPredefiniti : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabDatiUlteriori_datiPredefiniti object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static tabDatiUlteriori_datiPredefiniti CreatetabDatiUlteriori_datiPredefiniti(int id)
        {
            // Only id is passed because it is the one non-nullable column; every value column
            // starts as null. For example, passing 7 stores 7 and raises the id notifications,
            // while passing 0 leaves the field at its default and raises none.
            tabDatiUlteriori_datiPredefiniti tabDatiUlteriori_datiPredefiniti = new tabDatiUlteriori_datiPredefiniti();
            tabDatiUlteriori_datiPredefiniti.id = id;
            return tabDatiUlteriori_datiPredefiniti;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Entity key, declared as int, which is the same type as the Int32 used by the partial
        /// hooks; it must be unique in the entity set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [System.Runtime.Serialization.DataMember()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // The comparison skips the hooks and notifications when the same key is assigned
                // again; the non-key setters below have no such check.
                if (_id != value)
                {
                    // The Changing hook runs before ReportPropertyChanging and before the write,
                    // so it still sees the old value in _id.
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private int _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

    
        /// <summary>
        /// Only stores the number; it does not update tabDatiUlteriori_DefinizioneDati, which the
        /// RelationshipManager keeps on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Int32? idDefinizioneDatoUlteriore
        {
            get
            {
                return _idDefinizioneDatoUlteriore;
            }
            set
            {
                OnidDefinizioneDatoUlterioreChanging(value);
                ReportPropertyChanging("idDefinizioneDatoUlteriore");
                _idDefinizioneDatoUlteriore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDefinizioneDatoUlteriore");
                OnidDefinizioneDatoUlterioreChanged();
            }
        }
        private global::System.Int32? _idDefinizioneDatoUlteriore;
        partial void OnidDefinizioneDatoUlterioreChanging(global::System.Int32? value);
        partial void OnidDefinizioneDatoUlterioreChanged();

    
        /// <summary>
        /// Short-text value column; null is allowed, as the true passed to SetValidValue shows.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.String ValoreText
        {
            get
            {
                return _ValoreText;
            }
            set
            {
                OnValoreTextChanging(value);
                ReportPropertyChanging("ValoreText");
                // With true as the second argument, SetValidValue accepts null; with false, a null
                // string would raise a ConstraintException. No length limit is enforced here.
                _ValoreText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValoreText");
                OnValoreTextChanged();
            }
        }
        private global::System.String _ValoreText;
        partial void OnValoreTextChanging(global::System.String value);
        partial void OnValoreTextChanged();

    
        /// <summary>
        /// Long-text value column, handled exactly like ValoreText, with null allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.String ValoreMemo
        {
            get
            {
                return _ValoreMemo;
            }
            set
            {
                OnValoreMemoChanging(value);
                ReportPropertyChanging("ValoreMemo");
                _ValoreMemo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValoreMemo");
                OnValoreMemoChanged();
            }
        }
        private global::System.String _ValoreMemo;
        partial void OnValoreMemoChanging(global::System.String value);
        partial void OnValoreMemoChanged();

    
        /// <summary>
        /// Three-state value: null, true and false are all stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Boolean? ValoreBoolean
        {
            get
            {
                return _ValoreBoolean;
            }
            set
            {
                OnValoreBooleanChanging(value);
                ReportPropertyChanging("ValoreBoolean");
                _ValoreBoolean = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreBoolean");
                OnValoreBooleanChanged();
            }
        }
        private global::System.Boolean? _ValoreBoolean;
        partial void OnValoreBooleanChanging(global::System.Boolean? value);
        partial void OnValoreBooleanChanged();

    
        /// <summary>
        /// Date value stored as given, with no time-zone or range adjustment in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.DateTime? ValoreDate
        {
            get
            {
                return _ValoreDate;
            }
            set
            {
                OnValoreDateChanging(value);
                ReportPropertyChanging("ValoreDate");
                _ValoreDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreDate");
                OnValoreDateChanged();
            }
        }
        private global::System.DateTime? _ValoreDate;
        partial void OnValoreDateChanging(global::System.DateTime? value);
        partial void OnValoreDateChanged();

    
        /// <summary>
        /// Declared as a nullable 32-bit int, so it holds values only up to Int32.MaxValue; no
        /// range check is added.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Int32? ValoreLong
        {
            get
            {
                return _ValoreLong;
            }
            set
            {
                OnValoreLongChanging(value);
                ReportPropertyChanging("ValoreLong");
                _ValoreLong = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreLong");
                OnValoreLongChanged();
            }
        }
        private global::System.Int32? _ValoreLong;
        partial void OnValoreLongChanging(global::System.Int32? value);
        partial void OnValoreLongChanged();

    
        /// <summary>
        /// Nullable double stored as given; NaN and infinities are not filtered here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Double? ValoreFloat
        {
            get
            {
                return _ValoreFloat;
            }
            set
            {
                OnValoreFloatChanging(value);
                ReportPropertyChanging("ValoreFloat");
                _ValoreFloat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreFloat");
                OnValoreFloatChanged();
            }
        }
        private global::System.Double? _ValoreFloat;
        partial void OnValoreFloatChanging(global::System.Double? value);
        partial void OnValoreFloatChanged();

    
        /// <summary>
        /// Nullable flag; nothing in this class keeps only one row marked true, so any number of
        /// rows may carry it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Boolean? isPredefinito
        {
            get
            {
                return _isPredefinito;
            }
            set
            {
                OnisPredefinitoChanging(value);
                ReportPropertyChanging("isPredefinito");
                _isPredefinito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isPredefinito");
                OnisPredefinitoChanged();
            }
        }
        private global::System.Boolean? _isPredefinito;
        partial void OnisPredefinitoChanging(global::System.Boolean? value);
        partial void OnisPredefinitoChanged();

    
        /// <summary>
        /// Not set automatically; it stays null unless a caller assigns it.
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
        /// Not refreshed when value columns change; it changes only on direct assignment.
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
        /// Plain nullable int with no navigation property tied to it here.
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
        /// Writing this number does not change tabDatiUlteriori_datiPredefiniti2; the
        /// self-reference is held by the RelationshipManager and changes only through the
        /// navigation properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [System.Runtime.Serialization.DataMember()]
        public global::System.Int32? parentID
        {
            get
            {
                return _parentID;
            }
            set
            {
                OnparentIDChanging(value);
                ReportPropertyChanging("parentID");
                _parentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("parentID");
                OnparentIDChanged();
            }
        }
        private global::System.Int32? _parentID;
        partial void OnparentIDChanging(global::System.Int32? value);
        partial void OnparentIDChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Collection end of a self-relationship: rows of this same type in the role
        /// "tabDatiUlteriori_datiPredefiniti1". DataContract IsReference=true allows the resulting
        /// cycles to be serialized.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti1")]
        [XmlIgnore]
        [SoapIgnore]
        [System.Runtime.Serialization.DataMember()]
        public EntityCollection<tabDatiUlteriori_datiPredefiniti> tabDatiUlteriori_datiPredefiniti1
        {
            get
            {
                // Returns the manager's collection for this role; it stays empty until related
                // rows are loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti1");
            }
            set
            {
                // Null is ignored so the current collection survives; a non-null collection is
                // taken over through InitializeRelatedCollection, as data-contract deserialization
                // requires.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti1", value);
                }
            }
        }
        /// <summary>
        /// Single end of the same self-relationship, named with a 2 because a member may not share
        /// its enclosing type's name.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti")]
        [XmlIgnore]
        [SoapIgnore]
        [System.Runtime.Serialization.DataMember()]
        public tabDatiUlteriori_datiPredefiniti tabDatiUlteriori_datiPredefiniti2
        {
            get
            {
                // Null when nothing is related or the related row has not been loaded; assigning
                // null removes the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti").Value = value;
            }
        }
        /// <summary>
        /// Gives the EntityReference itself for Load, IsLoaded or EntityKey, and is hidden from
        /// property grids by Browsable(false).
        /// </summary>
        [BrowsableAttribute(false)]
        [System.Runtime.Serialization.DataMember()]
        public EntityReference<tabDatiUlteriori_datiPredefiniti> tabDatiUlteriori_datiPredefiniti2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabDatiUlteriori_datiPredefiniti>("Due.Data.FK_tabDatiUlteriori_DatiPredefiniti_tabDatiUlteriori_DatiPredefiniti", "tabDatiUlteriori_datiPredefiniti", value);
                }
            }
        }
    
        /// <summary>
        /// The one tabDatiUlteriori_DefinizioneDati row on the other side of the association. In
        /// that class this row appears in its tabDatiUlteriori_datiPredefiniti collection.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati")]
        [XmlIgnore]
        [SoapIgnore]
        [System.Runtime.Serialization.DataMember()]
        public tabDatiUlteriori_DefinizioneDati tabDatiUlteriori_DefinizioneDati
        {
            get
            {
                // Returns null until the related definition is loaded or set, so callers that need
                // it must load it through tabDatiUlteriori_DefinizioneDatiReference first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati").Value = value;
            }
        }
        /// <summary>
        /// EntityReference form of the definition link, used for explicit loading or reading the
        /// related key without materializing the row.
        /// </summary>
        [BrowsableAttribute(false)]
        [System.Runtime.Serialization.DataMember()]
        public EntityReference<tabDatiUlteriori_DefinizioneDati> tabDatiUlteriori_DefinizioneDatiReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati");
            }
            set
            {
                // As with the other reference setters, only a non-null reference is attached; null
                // leaves the existing one untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_datiPredefiniti_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
