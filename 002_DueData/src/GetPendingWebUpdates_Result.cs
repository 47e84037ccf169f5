/*
 * Carries one row of thirteen values as an Entity Framework complex type. Only StateDescription
 * and id are non-nullable, and they are the only factory parameters. The other eleven stay null
 * until assigned: two nullable ids, Codice1, Codice2, DescrizioneBreve, UtenteUltimoAccesso, a
 * DataAgg timestamp and four three-state flags. Each setter raises a changing notification, runs
 * the value through StructuralObject.SetValidValue, stores it and raises a changed notification,
 * so change tracking sees both the old and the new values.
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
    [EdmComplexTypeAttribute(NamespaceName="Due.Data", Name="GetPendingWebUpdates_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GetPendingWebUpdates_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GetPendingWebUpdates_Result object.
        /// </summary>
        /// <param name="stateDescription">Initial value of the StateDescription property.</param>
        /// <param name="id">Initial value of the id property.</param>
        public static GetPendingWebUpdates_Result CreateGetPendingWebUpdates_Result(global::System.String stateDescription, global::System.Int32 id)
        {
            // Only two setters run here, so every field of the returned instance except
            // StateDescription and id is null.
            GetPendingWebUpdates_Result getPendingWebUpdates_Result = new GetPendingWebUpdates_Result();
            // A null stateDescription throws a ConstraintException here, before id is assigned,
            // and no instance is returned.
            getPendingWebUpdates_Result.StateDescription = stateDescription;
            getPendingWebUpdates_Result.id = id;
            return getPendingWebUpdates_Result;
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
                return _StateDescription;
            }
            set
            {
                // Notification strings must equal the property names exactly, so renaming a
                // property means updating both literals in its setter.
                ReportPropertyChanging("StateDescription");
                // isNullable false: null is rejected, and an empty string is stored.
                _StateDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("StateDescription");
            }
        }
        /// <summary>
        /// Only guarded in the setter, so a directly constructed instance returns null here.
        /// </summary>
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
                // The lowercase name id must match in the notifications as in the property
                // declaration; any Int32 is stored unchanged.
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Zero by default when not set through the factory.
        /// </summary>
        private global::System.Int32 _id;
        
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
                // Null is a valid value for idTipoDato and is what the factory leaves in place.
                _idTipoDato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoDato");
            }
        }
        private Nullable<global::System.Int32> _idTipoDato;
        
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
                // isNullable true stores null and empty strings alike, so code reading Codice1 has
                // to tell them apart itself.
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
                // Codice2 follows the same optional rule and is not checked against Codice1.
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
                // Optional text stored as given, null included.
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
        public Nullable<global::System.Boolean> Processato
        {
            get
            {
                // Returns the nullable directly, so HasValue separates a null flag from true and
                // false.
                return _Processato;
            }
            set
            {
                ReportPropertyChanging("Processato");
                // Processato holds null, true or false; a reader needs an explicit comparison such
                // as Processato == true rather than .Value, which throws InvalidOperationException
                // when the flag is null.
                _Processato = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Processato");
            }
        }
        /// <summary>
        /// Null on every instance the factory creates.
        /// </summary>
        private Nullable<global::System.Boolean> _Processato;
        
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
                // No range or ordering check; a null DataAgg is stored as null.
                _DataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DataAgg");
            }
        }
        /// <summary>
        /// Null until assigned; the factory takes no date.
        /// </summary>
        private Nullable<global::System.DateTime> _DataAgg;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Optional string; null and empty are both accepted and stored unchanged.
                _UtenteUltimoAccesso = StructuralObject.SetValidValue(value, true);
                // The changed notification runs only after the store has succeeded.
                ReportPropertyChanged("UtenteUltimoAccesso");
            }
        }
        private global::System.String _UtenteUltimoAccesso;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ChangedPDF
        {
            get
            {
                return _ChangedPDF;
            }
            set
            {
                ReportPropertyChanging("ChangedPDF");
                // ChangedPDF and ChangedIMG are independent three-state flags; setting one does
                // not touch the other.
                _ChangedPDF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ChangedPDF");
            }
        }
        /// <summary>
        /// Null until assigned, like the other three flags.
        /// </summary>
        private Nullable<global::System.Boolean> _ChangedPDF;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ChangedIMG
        {
            get
            {
                return _ChangedIMG;
            }
            set
            {
                ReportPropertyChanging("ChangedIMG");
                // Same rule as ChangedPDF: null, true and false are all accepted.
                _ChangedIMG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ChangedIMG");
            }
        }
        private Nullable<global::System.Boolean> _ChangedIMG;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> isAttivo
        {
            get
            {
                return _isAttivo;
            }
            set
            {
                ReportPropertyChanging("isAttivo");
                // Spelled isAttivo with a lowercase i here, while GetPendingWebUpdatesView_Result
                // has a member IsAttivo; code copying between the two types must use each spelling
                // as it stands.
                _isAttivo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isAttivo");
            }
        }
        private Nullable<global::System.Boolean> _isAttivo;
        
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
                // Declared last but, like idTipoDato, nullable and left null by the factory;
                // nothing in this type links it to another member.
                _idTipoOperazione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoOperazione");
            }
        }
        /// <summary>
        /// Backing field returned unchecked by the getter.
        /// </summary>
        private Nullable<global::System.Int32> _idTipoOperazione;

        #endregion

    }

    #endregion

}
