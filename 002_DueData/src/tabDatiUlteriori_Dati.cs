/*
 * Holds one tabDatiUlteriori_Dati row as an Entity Framework EntityObject with an integer key id
 * and several nullable integers. It also has one value field per type (ValoreText, ValoreMemo,
 * ValoreBoolean, ValoreDate, ValoreLong, ValoreFloat), two timestamps, a user string and ImageURI.
 * Every scalar setter runs a partial Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and a partial Changed hook, and only the id setter skips a value equal to
 * the current one. The row is linked to one tabDatiUlteriori_DefinizioneDati entity through the
 * base class's RelationshipManager. That link is exposed both as the related object and as its
 * EntityReference, and both look it up with the same relationship and role names.
 */
#pragma warning disable 1591

using System;

namespace Due.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabDatiUlteriori_Dati")]
    public partial class tabDatiUlteriori_Dati : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabDatiUlteriori_Dati object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static tabDatiUlteriori_Dati CreatetabDatiUlteriori_Dati(global::System.Int32 id)
        {
            // Creates the entity and sets only the key through the id setter. Passing 0, the
            // field's default, is skipped by the equality test, while any other number is reported
            // once.
            tabDatiUlteriori_Dati tabDatiUlteriori_Dati = new tabDatiUlteriori_Dati();
            tabDatiUlteriori_Dati.id = id;
            return tabDatiUlteriori_Dati;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only the key setter compares first, so writing the current id does nothing. With
                // _id at 40, setting 40 runs no hook and no report, while setting 41 runs all five
                // steps.
                if (_id != value)
                {
                    // The hook sees the new value while _id still holds the old one, so an
                    // implementation elsewhere in the partial class can compare them or throw
                    // before the change is reported.
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    // For a plain Int32, SetValidValue hands the value back unchanged; the two
                    // report calls around it are what the change tracker acts on.
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key, 0 until set.
        /// </summary>
        private global::System.Int32 _id;
        /// <summary>
        /// These hooks have no bodies here. If no other part of the partial class implements them,
        /// the calls in the setter disappear and only the tracking calls remain.
        /// </summary>
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idRiferimento
        {
            get
            {
                return _idRiferimento;
            }
            // No equality test here, so assigning the current value still runs both hooks and both
            // change reports.
            set
            {
                OnidRiferimentoChanging(value);
                ReportPropertyChanging("idRiferimento");
                // The Nullable<Int32> overload lets null through, so idRiferimento can be cleared,
                // in line with IsNullable=true.
                _idRiferimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRiferimento");
                OnidRiferimentoChanged();
            }
        }
        private Nullable<global::System.Int32> _idRiferimento;
        partial void OnidRiferimentoChanging(Nullable<global::System.Int32> value);
        partial void OnidRiferimentoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idTipoTabella
        {
            get
            {
                return _idTipoTabella;
            }
            // Held as a plain nullable integer, and this class does not resolve it to another
            // entity.
            set
            {
                OnidTipoTabellaChanging(value);
                ReportPropertyChanging("idTipoTabella");
                _idTipoTabella = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoTabella");
                OnidTipoTabellaChanged();
            }
        }
        private Nullable<global::System.Int32> _idTipoTabella;
        partial void OnidTipoTabellaChanging(Nullable<global::System.Int32> value);
        partial void OnidTipoTabellaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idDefinizioneDatoUlteriore
        {
            get
            {
                return _idDefinizioneDatoUlteriore;
            }
            // Null clears the column and any Int32 is accepted; the setter checks no range or
            // existence.
            set
            {
                OnidDefinizioneDatoUlterioreChanging(value);
                ReportPropertyChanging("idDefinizioneDatoUlteriore");
                _idDefinizioneDatoUlteriore = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDefinizioneDatoUlteriore");
                OnidDefinizioneDatoUlterioreChanged();
            }
        }
        private Nullable<global::System.Int32> _idDefinizioneDatoUlteriore;
        partial void OnidDefinizioneDatoUlterioreChanging(Nullable<global::System.Int32> value);
        partial void OnidDefinizioneDatoUlterioreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ValoreText
        {
            get
            {
                return _ValoreText;
            }
            // Same five-step order as the other scalar setters. The hooks get the incoming string
            // before the field changes.
            set
            {
                OnValoreTextChanging(value);
                ReportPropertyChanging("ValoreText");
                // The true argument allows null. With false, SetValidValue would throw on null
                // instead of storing it.
                _ValoreText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValoreText");
                OnValoreTextChanged();
            }
        }
        private global::System.String _ValoreText;
        partial void OnValoreTextChanging(global::System.String value);
        partial void OnValoreTextChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ValoreMemo
        {
            get
            {
                return _ValoreMemo;
            }
            // Handled like ValoreText: null is allowed and the setter checks no length.
            set
            {
                OnValoreMemoChanging(value);
                ReportPropertyChanging("ValoreMemo");
                _ValoreMemo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ValoreMemo");
                OnValoreMemoChanged();
            }
        }
        private global::System.String _ValoreMemo;
        partial void OnValoreMemoChanging(global::System.String value);
        partial void OnValoreMemoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ValoreBoolean
        {
            get
            {
                return _ValoreBoolean;
            }
            // Can hold true, false or null, and all three are stored as given.
            set
            {
                OnValoreBooleanChanging(value);
                ReportPropertyChanging("ValoreBoolean");
                _ValoreBoolean = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreBoolean");
                OnValoreBooleanChanged();
            }
        }
        private Nullable<global::System.Boolean> _ValoreBoolean;
        partial void OnValoreBooleanChanging(Nullable<global::System.Boolean> value);
        partial void OnValoreBooleanChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ValoreDate
        {
            get
            {
                return _ValoreDate;
            }
            // A null date passes through SetValidValue unchanged; no time zone or range adjustment
            // is made here.
            set
            {
                OnValoreDateChanging(value);
                ReportPropertyChanging("ValoreDate");
                _ValoreDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreDate");
                OnValoreDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _ValoreDate;
        partial void OnValoreDateChanging(Nullable<global::System.DateTime> value);
        partial void OnValoreDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ValoreLong
        {
            get
            {
                return _ValoreLong;
            }
            // The type is Nullable<Int32>, so the value range is -2147483648 to 2147483647, or
            // null. A 64-bit value must be narrowed by the caller before it can be assigned.
            set
            {
                OnValoreLongChanging(value);
                ReportPropertyChanging("ValoreLong");
                _ValoreLong = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreLong");
                OnValoreLongChanged();
            }
        }
        private Nullable<global::System.Int32> _ValoreLong;
        partial void OnValoreLongChanging(Nullable<global::System.Int32> value);
        partial void OnValoreLongChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> ValoreFloat
        {
            get
            {
                return _ValoreFloat;
            }
            // Holds a Nullable<Double>; any double or null is stored as given.
            set
            {
                OnValoreFloatChanging(value);
                ReportPropertyChanging("ValoreFloat");
                _ValoreFloat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ValoreFloat");
                OnValoreFloatChanged();
            }
        }
        private Nullable<global::System.Double> _ValoreFloat;
        partial void OnValoreFloatChanging(Nullable<global::System.Double> value);
        partial void OnValoreFloatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataCreaz
        {
            get
            {
                return _DataCreaz;
            }
            // The setter stores only what it is given, and this class never stamps a creation time
            // itself.
            set
            {
                OnDataCreazChanging(value);
                ReportPropertyChanging("DataCreaz");
                _DataCreaz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataCreaz");
                OnDataCreazChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataCreaz;
        partial void OnDataCreazChanging(Nullable<global::System.DateTime> value);
        partial void OnDataCreazChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            // This property is spelled DataAgg, the same as its hooks and the reported name. Like
            // DataCreaz, it is filled only by whoever assigns it.
            set
            {
                OnDataAggChanging(value);
                ReportPropertyChanging("DataAgg");
                _DataAgg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
                OnDataAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _DataAgg;
        partial void OnDataAggChanging(Nullable<global::System.DateTime> value);
        partial void OnDataAggChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UtenteUltimoAccesso
        {
            get
            {
                return _UtenteUltimoAccesso;
            }
            // Plain string column, reported under the name UtenteUltimoAccesso. Null is allowed
            // through SetValidValue(value, true).
            set
            {
                OnUtenteUltimoAccessoChanging(value);
                ReportPropertyChanging("UtenteUltimoAccesso");
                _UtenteUltimoAccesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtenteUltimoAccesso");
                OnUtenteUltimoAccessoChanged();
            }
        }
        private global::System.String _UtenteUltimoAccesso;
        partial void OnUtenteUltimoAccessoChanging(global::System.String value);
        partial void OnUtenteUltimoAccessoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DescriptionID
        {
            get
            {
                return _DescriptionID;
            }
            // Nullable integer with no equality test, so each assignment is reported even when the
            // value is unchanged.
            set
            {
                OnDescriptionIDChanging(value);
                ReportPropertyChanging("DescriptionID");
                _DescriptionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DescriptionID");
                OnDescriptionIDChanged();
            }
        }
        private Nullable<global::System.Int32> _DescriptionID;
        partial void OnDescriptionIDChanging(Nullable<global::System.Int32> value);
        partial void OnDescriptionIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Description2ID
        {
            get
            {
                return _Description2ID;
            }
            // Same handling as DescriptionID; the two are separate columns, and each raises only
            // its own notifications.
            set
            {
                OnDescription2IDChanging(value);
                ReportPropertyChanging("Description2ID");
                _Description2ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Description2ID");
                OnDescription2IDChanged();
            }
        }
        private Nullable<global::System.Int32> _Description2ID;
        partial void OnDescription2IDChanging(Nullable<global::System.Int32> value);
        partial void OnDescription2IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ImageURI
        {
            get
            {
                return _ImageURI;
            }
            // Kept as plain text. The setter does no URI parsing or validation, so any string or
            // null is stored.
            set
            {
                OnImageURIChanging(value);
                ReportPropertyChanging("ImageURI");
                _ImageURI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ImageURI");
                OnImageURIChanged();
            }
        }
        private global::System.String _ImageURI;
        partial void OnImageURIChanging(global::System.String value);
        partial void OnImageURIChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("Due.Data", "FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public tabDatiUlteriori_DefinizioneDati tabDatiUlteriori_DefinizioneDati
        {
            // Looks up the EntityReference for the relationship
            // Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati with target role
            // tabDatiUlteriori_DefinizioneDati, and returns its Value. That is the one related
            // entity, or null when the reference holds none. XmlIgnore and SoapIgnore keep it out
            // of XML and SOAP serialization, while DataMember includes it for data contract
            // serialization.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati").Value;
            }
            // Writing Value links this row to the given entity, or removes the link when null is
            // assigned. The relationship manager also updates the related entity's side of the
            // association.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<tabDatiUlteriori_DefinizioneDati> tabDatiUlteriori_DefinizioneDatiReference
        {
            // Returns the EntityReference itself rather than the entity, so callers can use its
            // members such as Load or EntityKey. The relationship and role strings must match
            // those in the navigation property above so that both resolve to the same reference.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays in place. A
                // non-null reference goes to InitializeRelatedReference, which attaches that
                // reference object to this entity's relationship manager under the same
                // relationship and role names.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tabDatiUlteriori_DefinizioneDati>("Due.Data.FK_tabDatiUlteriori_Dati_tabDatiUlteriori_DefinizioneDati", "tabDatiUlteriori_DefinizioneDati", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
}
#pragma warning restore 1591
