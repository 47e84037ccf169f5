/*
 * Defines a mapped entity that carries one payment-type record: an Int32 key plus many nullable
 * columns, several of them in numbered groups of six. The entity is created with the factory,
 * which sets only the key, and then filled through the property setters. Each setter calls
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue and then calls
 * ReportPropertyChanged, so the Entity Framework change tracker and any bound listeners see every
 * write. Every property carries DataMember, so all of them are included when the entity is
 * serialized with a data contract serializer.
 */
namespace Due.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    #region Entities
    
    /// <summary>
    /// EdmEntityType ties this class to the conceptual model type with this namespace and name, so
    /// renaming either string breaks the mapping. IsReference=true makes the data contract
    /// serializer write shared instances once and use references after that.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Due.Data", Name="tabTipoPagamenti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tabTipoPagamenti : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tabTipoPagamenti object.
        /// </summary>
        /// <param name="idPagamento">Initial value of the IdPagamento property.</param>
        public static tabTipoPagamenti CreatetabTipoPagamenti(global::System.Int32 idPagamento)
        {
            // The new instance is detached and has no context, and every non-key property is still
            // null until it is set. It is tracked only after the caller adds it to an object
            // context.
            tabTipoPagamenti tabTipoPagamenti = new tabTipoPagamenti();
            // The key goes through the setter, not the field, so change reporting still applies.
            // With idPagamento 0 the equality guard sees the default 0 and reports nothing. With 7
            // both notifications fire and the field becomes 7.
            tabTipoPagamenti.IdPagamento = idPagamento;
            return tabTipoPagamenti;
        }
        #endregion
        #region Properties
        
        /// <summary>
        /// EntityKeyProperty=true with IsNullable=false makes this the only identity column of the
        /// entity. It is a plain Int32, so it is never null and defaults to 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdPagamento
        {
            get
            {
                return _IdPagamento;
            }
            set
            {
                // Only the key setter has this guard, so assigning the value it already holds is a
                // no-op. This matters because Entity Framework rejects key changes on an entity
                // that is already tracked and not newly added, while re-assigning an equal key
                // stays harmless.
                if (_IdPagamento != value)
                {
                    // Changing must come before the field is written so the tracker can capture
                    // the old value. Changed must come after the write. The string has to match
                    // the property name exactly, so a rename must update all three places.
                    ReportPropertyChanging("IdPagamento");
                    // For a non-nullable value type SetValidValue returns the value unchanged. It
                    // exists here so every setter follows the same call pattern.
                    _IdPagamento = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdPagamento");
                }
            }
        }
        /// <summary>
        /// Backing field read directly by the getter. Writing it without the setter bypasses change
        /// tracking.
        /// </summary>
        private global::System.Int32 _IdPagamento;
    
        /// <summary>
        /// Nullable string column. Its setter has no equality guard, so it reports a change even
        /// when the same text is assigned again.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodicePagamento
        {
            get
            {
                return _CodicePagamento;
            }
            set
            {
                ReportPropertyChanging("CodicePagamento");
                // The second argument true tells SetValidValue that null is allowed. Passing false
                // would make a null assignment throw instead of storing null.
                _CodicePagamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodicePagamento");
            }
        }
        private global::System.String _CodicePagamento;
    
        /// <summary>
        /// This is Int64, while the numbered idTipologiaPagamento1 to 6 further down are Int32.
        /// Copying a value from this property into one of those needs an explicit conversion.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> idTipologiaPagamento
        {
            get
            {
                return _idTipologiaPagamento;
            }
            set
            {
                // Like every non-key setter, this one reports the change unconditionally, so
                // setting null over null still raises both notifications.
                ReportPropertyChanging("idTipologiaPagamento");
                _idTipologiaPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento");
            }
        }
        private Nullable<global::System.Int64> _idTipologiaPagamento;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DescrizionePagamento
        {
            get
            {
                return _DescrizionePagamento;
            }
            set
            {
                ReportPropertyChanging("DescrizionePagamento");
                _DescrizionePagamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizionePagamento");
            }
        }
        private global::System.String _DescrizionePagamento;
    
        /// <summary>
        /// Nullable Boolean, so it holds three states: null, true and false. Callers testing it
        /// must handle null before reading Value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> SaldaScadenza
        {
            get
            {
                return _SaldaScadenza;
            }
            set
            {
                // Raises notifications even when the stored state does not change, for example
                // false assigned over false.
                ReportPropertyChanging("SaldaScadenza");
                _SaldaScadenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SaldaScadenza");
            }
        }
        private Nullable<global::System.Boolean> _SaldaScadenza;
    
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
        private global::System.String _UtenteUltimoAccesso;
    
        /// <summary>
        /// Nullable Int64 with no range check here. Negative values, zero and null are all stored
        /// as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ggSpostamento
        {
            get
            {
                return _ggSpostamento;
            }
            set
            {
                ReportPropertyChanging("ggSpostamento");
                _ggSpostamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ggSpostamento");
            }
        }
        private Nullable<global::System.Int64> _ggSpostamento;
    
        /// <summary>
        /// Nullable Int64. This class does not restrict it to any range, so any validation happens
        /// wherever it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> GiornoPagamento
        {
            get
            {
                return _GiornoPagamento;
            }
            set
            {
                ReportPropertyChanging("GiornoPagamento");
                _GiornoPagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GiornoPagamento");
            }
        }
        private Nullable<global::System.Int64> _GiornoPagamento;
    
        /// <summary>
        /// Nullable Double amount. SetValidValue stores it as given, and no rounding or sign check
        /// is applied in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> SpeseIncasso
        {
            get
            {
                return _SpeseIncasso;
            }
            set
            {
                ReportPropertyChanging("SpeseIncasso");
                _SpeseIncasso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SpeseIncasso");
            }
        }
        private Nullable<global::System.Double> _SpeseIncasso;
    
        /// <summary>
        /// Nullable Double, declared the same way as SpeseIncasso and independent of it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> SpeseBollo
        {
            get
            {
                return _SpeseBollo;
            }
            set
            {
                ReportPropertyChanging("SpeseBollo");
                _SpeseBollo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SpeseBollo");
            }
        }
        private Nullable<global::System.Double> _SpeseBollo;
    
        /// <summary>
        /// Held as a plain nullable string. Nothing in this class parses it or enforces a format,
        /// so readers must handle null and any content.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MesiEsclusi
        {
            get
            {
                return _MesiEsclusi;
            }
            set
            {
                ReportPropertyChanging("MesiEsclusi");
                // The true argument lets null through, so an empty field and an absent field stay
                // distinct, "" versus null.
                _MesiEsclusi = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MesiEsclusi");
            }
        }
        private global::System.String _MesiEsclusi;
    
        /// <summary>
        /// Nullable string with the same reporting pattern as the other text columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ModPag_fm
        {
            get
            {
                return _ModPag_fm;
            }
            set
            {
                ReportPropertyChanging("ModPag_fm");
                _ModPag_fm = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ModPag_fm");
            }
        }
        private global::System.String _ModPag_fm;
    
        /// <summary>
        /// First of six numbered groups, each made of ModPag_dscN as Int32, ModPag_pscN as Double
        /// and later ModPag_ivaN as Double. Every member is a separate column with no array behind
        /// it, so code that walks the groups must name each one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModPag_dsc1
        {
            get
            {
                return _ModPag_dsc1;
            }
            set
            {
                // Reports the change with the exact string "ModPag_dsc1". Copying this block for a
                // new group requires changing all three occurrences of the name.
                ReportPropertyChanging("ModPag_dsc1");
                _ModPag_dsc1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_dsc1");
            }
        }
        private Nullable<global::System.Int32> _ModPag_dsc1;
    
        /// <summary>
        /// Double partner of ModPag_dsc1 in group 1. Nothing here requires both to be set together,
        /// so one may be null while the other holds a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ModPag_psc1
        {
            get
            {
                return _ModPag_psc1;
            }
            set
            {
                ReportPropertyChanging("ModPag_psc1");
                _ModPag_psc1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_psc1");
            }
        }
        private Nullable<global::System.Double> _ModPag_psc1;
    
        /// <summary>
        /// Group 2 Int32 member, declared exactly like group 1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModPag_dsc2
        {
            get
            {
                return _ModPag_dsc2;
            }
            set
            {
                ReportPropertyChanging("ModPag_dsc2");
                _ModPag_dsc2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_dsc2");
            }
        }
        private Nullable<global::System.Int32> _ModPag_dsc2;
    
        /// <summary>
        /// Group 2 Double member, independent of ModPag_dsc2 at this level.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ModPag_psc2
        {
            get
            {
                return _ModPag_psc2;
            }
            set
            {
                ReportPropertyChanging("ModPag_psc2");
                _ModPag_psc2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_psc2");
            }
        }
        private Nullable<global::System.Double> _ModPag_psc2;
    
        /// <summary>
        /// Group 3 Int32 member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModPag_dsc3
        {
            get
            {
                return _ModPag_dsc3;
            }
            set
            {
                ReportPropertyChanging("ModPag_dsc3");
                _ModPag_dsc3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_dsc3");
            }
        }
        private Nullable<global::System.Int32> _ModPag_dsc3;
    
        /// <summary>
        /// Group 3 Double member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ModPag_psc3
        {
            get
            {
                return _ModPag_psc3;
            }
            set
            {
                ReportPropertyChanging("ModPag_psc3");
                _ModPag_psc3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_psc3");
            }
        }
        private Nullable<global::System.Double> _ModPag_psc3;
    
        /// <summary>
        /// Group 4 Int32 member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModPag_dsc4
        {
            get
            {
                return _ModPag_dsc4;
            }
            set
            {
                ReportPropertyChanging("ModPag_dsc4");
                _ModPag_dsc4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_dsc4");
            }
        }
        private Nullable<global::System.Int32> _ModPag_dsc4;
    
        /// <summary>
        /// Group 4 Double member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ModPag_psc4
        {
            get
            {
                return _ModPag_psc4;
            }
            set
            {
                ReportPropertyChanging("ModPag_psc4");
                _ModPag_psc4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_psc4");
            }
        }
        private Nullable<global::System.Double> _ModPag_psc4;
    
        /// <summary>
        /// Group 5 Int32 member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModPag_dsc5
        {
            get
            {
                return _ModPag_dsc5;
            }
            set
            {
                ReportPropertyChanging("ModPag_dsc5");
                _ModPag_dsc5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_dsc5");
            }
        }
        private Nullable<global::System.Int32> _ModPag_dsc5;
    
        /// <summary>
        /// Group 5 Double member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ModPag_psc5
        {
            get
            {
                return _ModPag_psc5;
            }
            set
            {
                ReportPropertyChanging("ModPag_psc5");
                _ModPag_psc5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_psc5");
            }
        }
        private Nullable<global::System.Double> _ModPag_psc5;
    
        /// <summary>
        /// Group 6 Int32 member, the last dsc column. No seventh exists, so code that walks the
        /// groups stops at 6.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModPag_dsc6
        {
            get
            {
                return _ModPag_dsc6;
            }
            set
            {
                ReportPropertyChanging("ModPag_dsc6");
                _ModPag_dsc6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_dsc6");
            }
        }
        private Nullable<global::System.Int32> _ModPag_dsc6;
    
        /// <summary>
        /// Group 6 Double member, the last psc column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ModPag_psc6
        {
            get
            {
                return _ModPag_psc6;
            }
            set
            {
                ReportPropertyChanging("ModPag_psc6");
                _ModPag_psc6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_psc6");
            }
        }
        private Nullable<global::System.Double> _ModPag_psc6;
    
        /// <summary>
        /// Nullable string placed between the numbered groups. It is not part of any group and
        /// follows the ordinary text-column pattern.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ModPag_Tipo
        {
            get
            {
                return _ModPag_Tipo;
            }
            set
            {
                ReportPropertyChanging("ModPag_Tipo");
                _ModPag_Tipo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ModPag_Tipo");
            }
        }
        private global::System.String _ModPag_Tipo;
    
        /// <summary>
        /// First of six nullable Double columns numbered to match the dsc and psc groups. Each is
        /// stored on its own, and nothing in this class links it to ModPag_dsc1 or ModPag_psc1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ModPag_iva1
        {
            get
            {
                return _ModPag_iva1;
            }
            set
            {
                ReportPropertyChanging("ModPag_iva1");
                _ModPag_iva1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_iva1");
            }
        }
        private Nullable<global::System.Double> _ModPag_iva1;
    
        /// <summary>
        /// Second iva column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ModPag_iva2
        {
            get
            {
                return _ModPag_iva2;
            }
            set
            {
                ReportPropertyChanging("ModPag_iva2");
                _ModPag_iva2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_iva2");
            }
        }
        private Nullable<global::System.Double> _ModPag_iva2;
    
        /// <summary>
        /// Third iva column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ModPag_iva3
        {
            get
            {
                return _ModPag_iva3;
            }
            set
            {
                ReportPropertyChanging("ModPag_iva3");
                _ModPag_iva3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_iva3");
            }
        }
        private Nullable<global::System.Double> _ModPag_iva3;
    
        /// <summary>
        /// Fourth iva column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ModPag_iva4
        {
            get
            {
                return _ModPag_iva4;
            }
            set
            {
                ReportPropertyChanging("ModPag_iva4");
                _ModPag_iva4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_iva4");
            }
        }
        private Nullable<global::System.Double> _ModPag_iva4;
    
        /// <summary>
        /// Fifth iva column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ModPag_iva5
        {
            get
            {
                return _ModPag_iva5;
            }
            set
            {
                ReportPropertyChanging("ModPag_iva5");
                _ModPag_iva5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_iva5");
            }
        }
        private Nullable<global::System.Double> _ModPag_iva5;
    
        /// <summary>
        /// Sixth and last iva column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ModPag_iva6
        {
            get
            {
                return _ModPag_iva6;
            }
            set
            {
                ReportPropertyChanging("ModPag_iva6");
                _ModPag_iva6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModPag_iva6");
            }
        }
        private Nullable<global::System.Double> _ModPag_iva6;
    
        /// <summary>
        /// Nullable DateTime with a lowercase initial. C# names are case-sensitive, so this differs
        /// from DataAgg on other entities, and code that sets it by reflection or by string must
        /// use this exact casing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                ReportPropertyChanging("dataAgg");
                // The date is stored as given, and nothing here fills it in automatically. Callers
                // that keep it current have to assign it on each update.
                _dataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;
    
        /// <summary>
        /// Nullable string column with the standard null-allowed validation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodiceContabilita
        {
            get
            {
                return _CodiceContabilita;
            }
            set
            {
                ReportPropertyChanging("CodiceContabilita");
                _CodiceContabilita = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CodiceContabilita");
            }
        }
        private global::System.String _CodiceContabilita;
    
        /// <summary>
        /// First of six Int32 columns numbered 1 to 6. They are declared apart from the Int64
        /// idTipologiaPagamento, and this class keeps no relation between them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipologiaPagamento1
        {
            get
            {
                return _idTipologiaPagamento1;
            }
            set
            {
                // Unconditional notification, as in the other non-key setters.
                ReportPropertyChanging("idTipologiaPagamento1");
                _idTipologiaPagamento1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento1");
            }
        }
        private Nullable<global::System.Int32> _idTipologiaPagamento1;
    
        /// <summary>
        /// Second numbered Int32 column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipologiaPagamento2
        {
            get
            {
                return _idTipologiaPagamento2;
            }
            set
            {
                ReportPropertyChanging("idTipologiaPagamento2");
                _idTipologiaPagamento2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento2");
            }
        }
        private Nullable<global::System.Int32> _idTipologiaPagamento2;
    
        /// <summary>
        /// Third numbered Int32 column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipologiaPagamento3
        {
            get
            {
                return _idTipologiaPagamento3;
            }
            set
            {
                ReportPropertyChanging("idTipologiaPagamento3");
                _idTipologiaPagamento3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento3");
            }
        }
        private Nullable<global::System.Int32> _idTipologiaPagamento3;
    
        /// <summary>
        /// Fourth numbered Int32 column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipologiaPagamento4
        {
            get
            {
                return _idTipologiaPagamento4;
            }
            set
            {
                ReportPropertyChanging("idTipologiaPagamento4");
                _idTipologiaPagamento4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento4");
            }
        }
        private Nullable<global::System.Int32> _idTipologiaPagamento4;
    
        /// <summary>
        /// Fifth numbered Int32 column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipologiaPagamento5
        {
            get
            {
                return _idTipologiaPagamento5;
            }
            set
            {
                ReportPropertyChanging("idTipologiaPagamento5");
                _idTipologiaPagamento5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento5");
            }
        }
        private Nullable<global::System.Int32> _idTipologiaPagamento5;
    
        /// <summary>
        /// Sixth and last numbered Int32 column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipologiaPagamento6
        {
            get
            {
                return _idTipologiaPagamento6;
            }
            set
            {
                ReportPropertyChanging("idTipologiaPagamento6");
                _idTipologiaPagamento6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipologiaPagamento6");
            }
        }
        /// <summary>
        /// Last backing field of the entity. A new property would follow the same attribute, setter
        /// and field pattern.
        /// </summary>
        private Nullable<global::System.Int32> _idTipologiaPagamento6;

        #endregion

    }
    
    #endregion
    
}
