/*
 * Shapes a row of eleven values as an Entity Framework complex type. It holds a required
 * StateDescription, an integer id, nullable ids beside required strings for TipoOperazione and
 * TipoDato, three optional strings, an optional DataAgg timestamp and an optional IsAttivo flag.
 * The factory takes only the four non-nullable values, StateDescription, id, TipoOperazione and
 * TipoDato; the nullable ids and all optional members stay null until assigned. Every setter
 * raises a changing notification, validates through StructuralObject.SetValidValue, stores the
 * value and raises a changed notification.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due.Data
{
    #region Complex Types
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetPendingWebUpdatesView_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GetPendingWebUpdatesView_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GetPendingWebUpdatesView_Result object.
        /// </summary>
        /// <param name="stateDescription">Initial value of the StateDescription property.</param>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="tipoOperazione">Initial value of the TipoOperazione property.</param>
        /// <param name="tipoDato">Initial value of the TipoDato property.</param>
        public static GetPendingWebUpdatesView_Result CreateGetPendingWebUpdatesView_Result(global::System.String stateDescription, global::System.Int32 id, global::System.String tipoOperazione, global::System.String tipoDato)
        {
            // StateDescription is set first, so a null for it throws before id is assigned; the
            // same applies to TipoOperazione and TipoDato later in the sequence.
            GetPendingWebUpdatesView_Result getPendingWebUpdatesView_Result = new GetPendingWebUpdatesView_Result();
            getPendingWebUpdatesView_Result.StateDescription = stateDescription;
            // The property is named lowercase id, unlike ID in other result types; the member name
            // and the notification strings must keep that exact spelling.
            getPendingWebUpdatesView_Result.id = id;
            getPendingWebUpdatesView_Result.TipoOperazione = tipoOperazione;
            getPendingWebUpdatesView_Result.TipoDato = tipoDato;
            return getPendingWebUpdatesView_Result;
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String StateDescription
        {
            get
            {
                // Returned unchecked; a directly constructed instance yields null here despite the
                // non-null rule.
                return _StateDescription;
            }
            set
            {
                // Changing is reported before validation, so tracking sees the old value even when
                // the null check then throws.
                ReportPropertyChanging("StateDescription");
                _StateDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("StateDescription");
            }
        }
        private global::System.String _StateDescription;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                ReportPropertyChanging("id");
                // An Int32 passes through SetValidValue unchanged, so zero and negative values are
                // stored.
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Zero on a directly constructed instance, which cannot be told apart from a stored zero
        /// id.
        /// </summary>
        private global::System.Int32 _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoOperazione
        {
            get
            {
                return _idTipoOperazione;
            }
            set
            {
                ReportPropertyChanging("idTipoOperazione");
                // A nullable Int32 accepts null as well as any number; the id and its string
                // counterpart are set independently and nothing here checks that they agree.
                _idTipoOperazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoOperazione");
            }
        }
        /// <summary>
        /// Left null by the factory, so an instance can have a TipoOperazione string with no id
        /// beside it.
        /// </summary>
        private Nullable<global::System.Int32> _idTipoOperazione;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TipoOperazione
        {
            get
            {
                return _TipoOperazione;
            }
            set
            {
                ReportPropertyChanging("TipoOperazione");
                // Required string: null throws a ConstraintException, leaving the old value in
                // place after the changing notification has already gone out.
                _TipoOperazione = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TipoOperazione");
            }
        }
        private global::System.String _TipoOperazione;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoDato
        {
            get
            {
                return _idTipoDato;
            }
            set
            {
                ReportPropertyChanging("idTipoDato");
                // Like idTipoOperazione, null is valid here and is what a factory-built instance
                // starts with.
                _idTipoDato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoDato");
            }
        }
        private Nullable<global::System.Int32> _idTipoDato;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TipoDato
        {
            get
            {
                return _TipoDato;
            }
            set
            {
                ReportPropertyChanging("TipoDato");
                // Null is rejected and empty is accepted, matching TipoOperazione.
                _TipoDato = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TipoDato");
            }
        }
        /// <summary>
        /// Backing field for TipoDato; the factory sets it, so it is null only on a directly
        /// constructed instance.
        /// </summary>
        private global::System.String _TipoDato;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Codice1
        {
            get
            {
                return _Codice1;
            }
            set
            {
                ReportPropertyChanging("Codice1");
                // isNullable true lets both null and empty strings through, so readers of Codice1
                // need to handle each case.
                _Codice1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Codice1");
            }
        }
        private global::System.String _Codice1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Codice2
        {
            get
            {
                return _Codice2;
            }
            set
            {
                ReportPropertyChanging("Codice2");
                // Same optional rule as Codice1; the two codes are stored independently of each
                // other.
                _Codice2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Codice2");
            }
        }
        private global::System.String _Codice2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DescrizioneBreve
        {
            get
            {
                return _DescrizioneBreve;
            }
            set
            {
                ReportPropertyChanging("DescrizioneBreve");
                // Optional text, stored as given, including null.
                _DescrizioneBreve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescrizioneBreve");
            }
        }
        private global::System.String _DescrizioneBreve;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DataAgg
        {
            get
            {
                return _DataAgg;
            }
            set
            {
                ReportPropertyChanging("DataAgg");
                // A null DataAgg stays null; a set value is stored as given with no range check.
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        /// <summary>
        /// Null until assigned, since the factory has no DataAgg parameter.
        /// </summary>
        private Nullable<global::System.DateTime> _DataAgg;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsAttivo
        {
            get
            {
                return _IsAttivo;
            }
            set
            {
                ReportPropertyChanging("IsAttivo");
                // Three-state flag: callers reading IsAttivo must handle null as well as true and
                // false, for example by comparing with true.
                _IsAttivo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAttivo");
            }
        }
        /// <summary>
        /// Backing field for the optional flag; an instance from the factory holds null here.
        /// </summary>
        private Nullable<global::System.Boolean> _IsAttivo;

        #endregion

    }

    #endregion

}
