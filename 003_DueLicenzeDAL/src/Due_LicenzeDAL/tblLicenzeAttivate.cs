/*
 * Holds one row of the tblLicenzeAttivate entity in the LicenzeModel Entity Framework model as a
 * change-tracked object: customer and reseller details, software and version numbers, keys, dates
 * and flags. Every scalar setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged, then a partial
 * Changed hook. That sequence lets an attached ObjectContext record the old value and mark the
 * entity Modified. The factory fills only the non-nullable columns. Two navigation properties
 * reach tblSoftware and tblVersioniSoftware through the RelationshipManager, and each is also
 * exposed as an EntityReference.
 */
namespace Due_LicenzeDAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="LicenzeModel", Name="tblLicenzeAttivate")]
    public partial class tblLicenzeAttivate : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblLicenzeAttivate object.
        /// </summary>
        /// <param name="idLicenza">Initial value of the idLicenza property.</param>
        /// <param name="idCliente">Initial value of the idCliente property.</param>
        /// <param name="idRivenditore">Initial value of the idRivenditore property.</param>
        /// <param name="idSoftware">Initial value of the idSoftware property.</param>
        /// <param name="major">Initial value of the Major property.</param>
        /// <param name="minor">Initial value of the Minor property.</param>
        /// <param name="revision">Initial value of the Revision property.</param>
        /// <param name="build">Initial value of the Build property.</param>
        /// <param name="chiaveLicenza">Initial value of the chiaveLicenza property.</param>
        public static tblLicenzeAttivate CreatetblLicenzeAttivate(global::System.Int32 idLicenza, global::System.Int32 idCliente, global::System.Int32 idRivenditore, global::System.Int32 idSoftware, global::System.Int32 major, global::System.Int32 minor, global::System.Int32 revision, global::System.Int32 build, global::System.String chiaveLicenza)
        {
            // The object initializer runs each public setter in turn, so every assignment goes
            // through the change-reporting path even though no context tracks the new object yet.
            // Only the nine non-nullable columns are taken, and every nullable column starts as
            // null. Passing 0 for idLicenza skips the key setter's body, because the field already
            // holds 0 and the equality check finds no change. A null chiaveLicenza makes the
            // initializer throw before any object is returned.
            return new tblLicenzeAttivate
            {
                idLicenza = idLicenza,
                idCliente = idCliente,
                idRivenditore = idRivenditore,
                idSoftware = idSoftware,
                Major = major,
                Minor = minor,
                Revision = revision,
                Build = build,
                chiaveLicenza = chiaveLicenza
            };
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// This is the only property marked EntityKeyProperty=true, so its value is the identity
        /// the ObjectStateManager uses for this row. DataMember keeps it in the DataContract when
        /// the entity is serialized.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idLicenza
        {
            get
            {
                return _idLicenza;
            }
            set
            {
                // Unlike the other setters, the key setter acts only on a real change, so
                // assigning the current value to a tracked entity does nothing. An actual change
                // is reported, and Entity Framework refuses to modify the key of an attached
                // entity that isn't newly added.
                if (_idLicenza != value)
                {
                    // The Changing hook runs before anything is reported, so a body for it
                    // elsewhere in the partial class can throw to reject the value with no
                    // notification sent. If no body is declared, the language drops the call along
                    // with its argument.
                    OnidLicenzaChanging(value);
                    // This has to come before the field write so the tracker and any
                    // PropertyChanging listeners see the value as it was. Reporting after the
                    // write would give them the new value as the original.
                    ReportPropertyChanging("idLicenza");
                    // For Int32, SetValidValue returns the value unchanged, so any int is stored,
                    // including 0 and negatives. There is no range check.
                    _idLicenza = StructuralObject.SetValidValue(value);
                    // The change is reported after the write, so PropertyChanged subscribers and
                    // the tracker read the stored value, and an attached entity moves to Modified.
                    ReportPropertyChanged("idLicenza");
                    // The Changed hook comes last, when the field, the tracker and the listeners
                    // all agree on the new value, so derived updates placed there see a consistent
                    // state.
                    OnidLicenzaChanged();
                }
            }
        }
        /// <summary>
        /// Writes should go through the property. Assigning this field directly bypasses change
        /// reporting, and the tracker never learns the key changed.
        /// </summary>
        private global::System.Int32 _idLicenza;
        /// <summary>
        /// The Changing hook gets the proposed value while the field still holds the old one, so a
        /// body can compare the two before deciding.
        /// </summary>
        partial void OnidLicenzaChanging(global::System.Int32 value);
        partial void OnidLicenzaChanged();
    
        /// <summary>
        /// A required int, also set by the factory. There is no equality check here, so assigning
        /// the value it already has still reports a change and marks an attached, unchanged entity
        /// as Modified.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idCliente
        {
            get
            {
                return _idCliente;
            }
            set
            {
                OnidClienteChanging(value);
                ReportPropertyChanging("idCliente");
                _idCliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idCliente");
                OnidClienteChanged();
            }
        }
        private global::System.Int32 _idCliente;
        partial void OnidClienteChanging(global::System.Int32 value);
        partial void OnidClienteChanged();
    
        /// <summary>
        /// The attribute's IsNullable=true matches the true passed to SetValidValue below, so null
        /// is a valid stored value for this column.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String RagioneSocialeCliente
        {
            get
            {
                return _RagioneSocialeCliente;
            }
            set
            {
                OnRagioneSocialeClienteChanging(value);
                ReportPropertyChanging("RagioneSocialeCliente");
                // With isNullable true, SetValidValue only allows null through. It does no
                // trimming and no length check, so any size limit is enforced only by the
                // database.
                _RagioneSocialeCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RagioneSocialeCliente");
                OnRagioneSocialeClienteChanged();
            }
        }
        /// <summary>
        /// The factory doesn't set this field, so it stays null until the property is assigned.
        /// </summary>
        private global::System.String _RagioneSocialeCliente;
        partial void OnRagioneSocialeClienteChanging(global::System.String value);
        partial void OnRagioneSocialeClienteChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String IndirizzoCliente
        {
            get
            {
                return _IndirizzoCliente;
            }
            set
            {
                OnIndirizzoClienteChanging(value);
                // The string passed to ReportPropertyChanging and ReportPropertyChanged must match
                // the property name in the model exactly. Renaming the property without updating
                // these strings makes Entity Framework reject the report at run time.
                ReportPropertyChanging("IndirizzoCliente");
                _IndirizzoCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IndirizzoCliente");
                OnIndirizzoClienteChanged();
            }
        }
        private global::System.String _IndirizzoCliente;
        partial void OnIndirizzoClienteChanging(global::System.String value);
        partial void OnIndirizzoClienteChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String PaeseCliente
        {
            get
            {
                return _PaeseCliente;
            }
            set
            {
                OnPaeseClienteChanging(value);
                ReportPropertyChanging("PaeseCliente");
                // Null, an empty string and any other text are all stored as given. The setter
                // applies no format rule to this column.
                _PaeseCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaeseCliente");
                OnPaeseClienteChanged();
            }
        }
        private global::System.String _PaeseCliente;
        partial void OnPaeseClienteChanging(global::System.String value);
        partial void OnPaeseClienteChanged();
    
        /// <summary>
        /// This is a text column, so a value such as "00100" keeps all five characters, including
        /// its leading zeros.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CAPCliente
        {
            get
            {
                return _CAPCliente;
            }
            set
            {
                OnCAPClienteChanging(value);
                ReportPropertyChanging("CAPCliente");
                // As with every setter here, the stored value is whatever SetValidValue returns,
                // so a check added there would apply without other changes.
                _CAPCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CAPCliente");
                OnCAPClienteChanged();
            }
        }
        private global::System.String _CAPCliente;
        partial void OnCAPClienteChanging(global::System.String value);
        partial void OnCAPClienteChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ProvinciaCliente
        {
            get
            {
                return _ProvinciaCliente;
            }
            set
            {
                OnProvinciaClienteChanging(value);
                ReportPropertyChanging("ProvinciaCliente");
                _ProvinciaCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProvinciaCliente");
                OnProvinciaClienteChanged();
            }
        }
        private global::System.String _ProvinciaCliente;
        partial void OnProvinciaClienteChanging(global::System.String value);
        partial void OnProvinciaClienteChanged();
    
        /// <summary>
        /// DataMember puts this value in the DataContract. Removing the attribute would drop it
        /// from serialized copies of the entity without any error.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String PartitaIvaCliente
        {
            get
            {
                return _PartitaIvaCliente;
            }
            set
            {
                OnPartitaIvaClienteChanging(value);
                ReportPropertyChanging("PartitaIvaCliente");
                _PartitaIvaCliente = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PartitaIvaCliente");
                OnPartitaIvaClienteChanged();
            }
        }
        private global::System.String _PartitaIvaCliente;
        partial void OnPartitaIvaClienteChanging(global::System.String value);
        partial void OnPartitaIvaClienteChanged();
    
        /// <summary>
        /// A required int taken by the factory. The setter only stores the number and makes no
        /// check that it refers to an existing row.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idRivenditore
        {
            get
            {
                return _idRivenditore;
            }
            set
            {
                OnidRivenditoreChanging(value);
                ReportPropertyChanging("idRivenditore");
                _idRivenditore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idRivenditore");
                OnidRivenditoreChanged();
            }
        }
        private global::System.Int32 _idRivenditore;
        partial void OnidRivenditoreChanging(global::System.Int32 value);
        partial void OnidRivenditoreChanged();
    
        /// <summary>
        /// The reseller text fields follow the same rules as the customer ones: nullable, with no
        /// check other than null handling, and each reported under its own name.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String RagioneSocialeRivenditore
        {
            get
            {
                return _RagioneSocialeRivenditore;
            }
            set
            {
                OnRagioneSocialeRivenditoreChanging(value);
                // The reported name has to be "RagioneSocialeRivenditore", not the customer
                // variant, or the change would be recorded against the wrong column.
                ReportPropertyChanging("RagioneSocialeRivenditore");
                _RagioneSocialeRivenditore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RagioneSocialeRivenditore");
                OnRagioneSocialeRivenditoreChanged();
            }
        }
        private global::System.String _RagioneSocialeRivenditore;
        partial void OnRagioneSocialeRivenditoreChanging(global::System.String value);
        partial void OnRagioneSocialeRivenditoreChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String IndirizzoRivenditore
        {
            get
            {
                return _IndirizzoRivenditore;
            }
            set
            {
                OnIndirizzoRivenditoreChanging(value);
                ReportPropertyChanging("IndirizzoRivenditore");
                // Each reseller column is a separate property, so filling in the whole reseller
                // block sends one Changing and one Changed report per column.
                _IndirizzoRivenditore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IndirizzoRivenditore");
                OnIndirizzoRivenditoreChanged();
            }
        }
        private global::System.String _IndirizzoRivenditore;
        partial void OnIndirizzoRivenditoreChanging(global::System.String value);
        partial void OnIndirizzoRivenditoreChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String PaeseRivenditore
        {
            get
            {
                return _PaeseRivenditore;
            }
            set
            {
                OnPaeseRivenditoreChanging(value);
                ReportPropertyChanging("PaeseRivenditore");
                _PaeseRivenditore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PaeseRivenditore");
                OnPaeseRivenditoreChanged();
            }
        }
        private global::System.String _PaeseRivenditore;
        partial void OnPaeseRivenditoreChanging(global::System.String value);
        partial void OnPaeseRivenditoreChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CAPRivenditore
        {
            get
            {
                return _CAPRivenditore;
            }
            set
            {
                OnCAPRivenditoreChanging(value);
                ReportPropertyChanging("CAPRivenditore");
                // A text column like CAPCliente, so its value is saved exactly as typed.
                _CAPRivenditore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CAPRivenditore");
                OnCAPRivenditoreChanged();
            }
        }
        private global::System.String _CAPRivenditore;
        partial void OnCAPRivenditoreChanging(global::System.String value);
        partial void OnCAPRivenditoreChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ProvinciaRivenditore
        {
            get
            {
                return _ProvinciaRivenditore;
            }
            set
            {
                OnProvinciaRivenditoreChanging(value);
                ReportPropertyChanging("ProvinciaRivenditore");
                _ProvinciaRivenditore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProvinciaRivenditore");
                OnProvinciaRivenditoreChanged();
            }
        }
        private global::System.String _ProvinciaRivenditore;
        partial void OnProvinciaRivenditoreChanging(global::System.String value);
        partial void OnProvinciaRivenditoreChanged();
    
        /// <summary>
        /// This is the last of the reseller block. Like the customer PartitaIvaCliente, it is free
        /// text without any validation in the setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String PartitaIvaRivenditore
        {
            get
            {
                return _PartitaIvaRivenditore;
            }
            set
            {
                OnPartitaIvaRivenditoreChanging(value);
                ReportPropertyChanging("PartitaIvaRivenditore");
                _PartitaIvaRivenditore = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PartitaIvaRivenditore");
                OnPartitaIvaRivenditoreChanged();
            }
        }
        private global::System.String _PartitaIvaRivenditore;
        partial void OnPartitaIvaRivenditoreChanging(global::System.String value);
        partial void OnPartitaIvaRivenditoreChanged();
    
        /// <summary>
        /// A required int. Because SetValidValue doesn't reject 0, an id left at its default is
        /// stored as 0 rather than refused.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idSoftware
        {
            get
            {
                return _idSoftware;
            }
            set
            {
                OnidSoftwareChanging(value);
                ReportPropertyChanging("idSoftware");
                _idSoftware = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSoftware");
                OnidSoftwareChanged();
            }
        }
        private global::System.Int32 _idSoftware;
        partial void OnidSoftwareChanging(global::System.Int32 value);
        partial void OnidSoftwareChanged();
    
        /// <summary>
        /// Major, Minor, Revision and Build are four independent required ints. No setter checks
        /// them against each other, so a combination such as 2, 0, 0, 15 is stored as given, and so
        /// is -1 in any of them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Major
        {
            get
            {
                return _Major;
            }
            set
            {
                OnMajorChanging(value);
                ReportPropertyChanging("Major");
                // Each of the four version parts takes its own report, so a version change made
                // part by part produces four separate Changing and Changed pairs.
                _Major = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Major");
                OnMajorChanged();
            }
        }
        private global::System.Int32 _Major;
        partial void OnMajorChanging(global::System.Int32 value);
        partial void OnMajorChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Minor
        {
            get
            {
                return _Minor;
            }
            set
            {
                OnMinorChanging(value);
                ReportPropertyChanging("Minor");
                _Minor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Minor");
                OnMinorChanged();
            }
        }
        private global::System.Int32 _Minor;
        partial void OnMinorChanging(global::System.Int32 value);
        partial void OnMinorChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                OnRevisionChanging(value);
                ReportPropertyChanging("Revision");
                _Revision = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Revision");
                OnRevisionChanged();
            }
        }
        private global::System.Int32 _Revision;
        partial void OnRevisionChanging(global::System.Int32 value);
        partial void OnRevisionChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 Build
        {
            get
            {
                return _Build;
            }
            set
            {
                OnBuildChanging(value);
                ReportPropertyChanging("Build");
                _Build = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Build");
                OnBuildChanged();
            }
        }
        private global::System.Int32 _Build;
        partial void OnBuildChanging(global::System.Int32 value);
        partial void OnBuildChanged();
    
        /// <summary>
        /// The SetValidValue overload for a nullable DateTime passes null and any date through, so
        /// a licence can exist with no activation date.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dataAttivazioneLicenza
        {
            get
            {
                return _dataAttivazioneLicenza;
            }
            set
            {
                OndataAttivazioneLicenzaChanging(value);
                ReportPropertyChanging("dataAttivazioneLicenza");
                // The DateTime's Kind is not adjusted on the way in, so local and UTC values are
                // kept exactly as assigned.
                _dataAttivazioneLicenza = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAttivazioneLicenza");
                OndataAttivazioneLicenzaChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataAttivazioneLicenza;
        partial void OndataAttivazioneLicenzaChanging(Nullable<global::System.DateTime> value);
        partial void OndataAttivazioneLicenzaChanged();
    
        /// <summary>
        /// Also nullable. The setter doesn't compare this date with dataAttivazioneLicenza, so a
        /// date before the activation date is accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dataScadenzaManutenzione
        {
            get
            {
                return _dataScadenzaManutenzione;
            }
            set
            {
                OndataScadenzaManutenzioneChanging(value);
                ReportPropertyChanging("dataScadenzaManutenzione");
                _dataScadenzaManutenzione = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataScadenzaManutenzione");
                OndataScadenzaManutenzioneChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataScadenzaManutenzione;
        partial void OndataScadenzaManutenzioneChanging(Nullable<global::System.DateTime> value);
        partial void OndataScadenzaManutenzioneChanged();
    
        /// <summary>
        /// Optional free text. Null and an empty string are stored as different values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String nomePostazione
        {
            get
            {
                return _nomePostazione;
            }
            set
            {
                OnnomePostazioneChanging(value);
                ReportPropertyChanging("nomePostazione");
                _nomePostazione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomePostazione");
                OnnomePostazioneChanged();
            }
        }
        private global::System.String _nomePostazione;
        partial void OnnomePostazioneChanging(global::System.String value);
        partial void OnnomePostazioneChanged();
    
        /// <summary>
        /// This is a string, not an enum, so any text is accepted, and no list of allowed values
        /// exists in this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String tipoLicenza
        {
            get
            {
                return _tipoLicenza;
            }
            set
            {
                OntipoLicenzaChanging(value);
                ReportPropertyChanging("tipoLicenza");
                _tipoLicenza = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tipoLicenza");
                OntipoLicenzaChanged();
            }
        }
        private global::System.String _tipoLicenza;
        partial void OntipoLicenzaChanging(global::System.String value);
        partial void OntipoLicenzaChanged();
    
        /// <summary>
        /// Optional free text. The setter doesn't parse or split the content, so whatever structure
        /// the string carries is left to the code that reads it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String moduliAttivati
        {
            get
            {
                return _moduliAttivati;
            }
            set
            {
                OnmoduliAttivatiChanging(value);
                ReportPropertyChanging("moduliAttivati");
                _moduliAttivati = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("moduliAttivati");
                OnmoduliAttivatiChanged();
            }
        }
        private global::System.String _moduliAttivati;
        partial void OnmoduliAttivatiChanging(global::System.String value);
        partial void OnmoduliAttivatiChanged();
    
        /// <summary>
        /// Nullable, unlike chiaveLicenza below, so a row may be saved without this value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String chiaveAttivazione
        {
            get
            {
                return _chiaveAttivazione;
            }
            set
            {
                OnchiaveAttivazioneChanging(value);
                ReportPropertyChanging("chiaveAttivazione");
                _chiaveAttivazione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("chiaveAttivazione");
                OnchiaveAttivazioneChanged();
            }
        }
        private global::System.String _chiaveAttivazione;
        partial void OnchiaveAttivazioneChanging(global::System.String value);
        partial void OnchiaveAttivazioneChanged();
    
        /// <summary>
        /// The only string column marked IsNullable=false, which is why chiaveLicenza is a factory
        /// parameter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String chiaveLicenza
        {
            get
            {
                return _chiaveLicenza;
            }
            set
            {
                OnchiaveLicenzaChanging(value);
                ReportPropertyChanging("chiaveLicenza");
                // Passing false makes SetValidValue throw a ConstraintException for null. That
                // happens after ReportPropertyChanging has run, so the Changing report goes out
                // but the field keeps its old value and no Changed report follows. An empty string
                // passes, because only null is rejected.
                _chiaveLicenza = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("chiaveLicenza");
                OnchiaveLicenzaChanged();
            }
        }
        private global::System.String _chiaveLicenza;
        partial void OnchiaveLicenzaChanging(global::System.String value);
        partial void OnchiaveLicenzaChanged();
    
        /// <summary>
        /// Another optional text column. Its content is stored without any check against
        /// moduliAttivati.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String moduliLicenza
        {
            get
            {
                return _moduliLicenza;
            }
            set
            {
                OnmoduliLicenzaChanging(value);
                ReportPropertyChanging("moduliLicenza");
                _moduliLicenza = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("moduliLicenza");
                OnmoduliLicenzaChanged();
            }
        }
        private global::System.String _moduliLicenza;
        partial void OnmoduliLicenzaChanging(global::System.String value);
        partial void OnmoduliLicenzaChanged();
    
        /// <summary>
        /// Optional text. Any length and content reach the field, and any limit comes from the
        /// database column.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String datiLicenza
        {
            get
            {
                return _datiLicenza;
            }
            set
            {
                OndatiLicenzaChanging(value);
                ReportPropertyChanging("datiLicenza");
                _datiLicenza = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("datiLicenza");
                OndatiLicenzaChanged();
            }
        }
        private global::System.String _datiLicenza;
        partial void OndatiLicenzaChanging(global::System.String value);
        partial void OndatiLicenzaChanged();
    
        /// <summary>
        /// dataCreaz and utenteCreaz are separate nullable properties, so setting both sends two
        /// change reports. Either one can be left null while the other is set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dataCreaz
        {
            get
            {
                return _dataCreaz;
            }
            set
            {
                OndataCreazChanging(value);
                ReportPropertyChanging("dataCreaz");
                _dataCreaz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCreaz");
                OndataCreazChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataCreaz;
        partial void OndataCreazChanging(Nullable<global::System.DateTime> value);
        partial void OndataCreazChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String utenteCreaz
        {
            get
            {
                return _utenteCreaz;
            }
            set
            {
                OnutenteCreazChanging(value);
                ReportPropertyChanging("utenteCreaz");
                _utenteCreaz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("utenteCreaz");
                OnutenteCreazChanged();
            }
        }
        private global::System.String _utenteCreaz;
        partial void OnutenteCreazChanging(global::System.String value);
        partial void OnutenteCreazChanged();
    
        /// <summary>
        /// This is nullable and independent of dataCreaz, so the setter places no ordering between
        /// the two dates.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> dataAgg
        {
            get
            {
                return _dataAgg;
            }
            set
            {
                OndataAggChanging(value);
                ReportPropertyChanging("dataAgg");
                _dataAgg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAgg");
                OndataAggChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataAgg;
        partial void OndataAggChanging(Nullable<global::System.DateTime> value);
        partial void OndataAggChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String utenteAgg
        {
            get
            {
                return _utenteAgg;
            }
            set
            {
                OnutenteAggChanging(value);
                ReportPropertyChanging("utenteAgg");
                _utenteAgg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("utenteAgg");
                OnutenteAggChanged();
            }
        }
        private global::System.String _utenteAgg;
        partial void OnutenteAggChanging(global::System.String value);
        partial void OnutenteAggChanged();
    
        /// <summary>
        /// This is a three-state flag: null, true or false. Testing bloccata == true treats null as
        /// not true, while reading bloccata.Value throws InvalidOperationException when it is null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> bloccata
        {
            get
            {
                return _bloccata;
            }
            set
            {
                OnbloccataChanging(value);
                ReportPropertyChanging("bloccata");
                _bloccata = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bloccata");
                OnbloccataChanged();
            }
        }
        private Nullable<global::System.Boolean> _bloccata;
        partial void OnbloccataChanging(Nullable<global::System.Boolean> value);
        partial void OnbloccataChanged();
    
        /// <summary>
        /// Optional free text. Null clears it, and any string replaces it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String annotazioni
        {
            get
            {
                return _annotazioni;
            }
            set
            {
                OnannotazioniChanging(value);
                ReportPropertyChanging("annotazioni");
                _annotazioni = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("annotazioni");
                OnannotazioniChanged();
            }
        }
        private global::System.String _annotazioni;
        partial void OnannotazioniChanging(global::System.String value);
        partial void OnannotazioniChanged();
    
        /// <summary>
        /// A nullable int, so null and 0 are distinct stored values. No lower bound is enforced, so
        /// a negative number is accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> NrLicenzeTerminal
        {
            get
            {
                return _NrLicenzeTerminal;
            }
            set
            {
                OnNrLicenzeTerminalChanging(value);
                ReportPropertyChanging("NrLicenzeTerminal");
                _NrLicenzeTerminal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NrLicenzeTerminal");
                OnNrLicenzeTerminalChanged();
            }
        }
        private Nullable<global::System.Int32> _NrLicenzeTerminal;
        partial void OnNrLicenzeTerminalChanging(Nullable<global::System.Int32> value);
        partial void OnNrLicenzeTerminalChanged();
    
        /// <summary>
        /// Optional text stored as assigned. The setter has no list of accepted values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String UtilizzoLicenza
        {
            get
            {
                return _UtilizzoLicenza;
            }
            set
            {
                OnUtilizzoLicenzaChanging(value);
                ReportPropertyChanging("UtilizzoLicenza");
                _UtilizzoLicenza = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UtilizzoLicenza");
                OnUtilizzoLicenzaChanged();
            }
        }
        private global::System.String _UtilizzoLicenza;
        partial void OnUtilizzoLicenzaChanging(global::System.String value);
        partial void OnUtilizzoLicenzaChanged();
    
        /// <summary>
        /// ModuliCommercialiAttivati and SoluzioniCommercialiAttivati are independent optional
        /// strings, and the setter of one never touches the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ModuliCommercialiAttivati
        {
            get
            {
                return _ModuliCommercialiAttivati;
            }
            set
            {
                OnModuliCommercialiAttivatiChanging(value);
                ReportPropertyChanging("ModuliCommercialiAttivati");
                _ModuliCommercialiAttivati = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ModuliCommercialiAttivati");
                OnModuliCommercialiAttivatiChanged();
            }
        }
        private global::System.String _ModuliCommercialiAttivati;
        partial void OnModuliCommercialiAttivatiChanging(global::System.String value);
        partial void OnModuliCommercialiAttivatiChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SoluzioniCommercialiAttivati
        {
            get
            {
                return _SoluzioniCommercialiAttivati;
            }
            set
            {
                OnSoluzioniCommercialiAttivatiChanging(value);
                ReportPropertyChanging("SoluzioniCommercialiAttivati");
                _SoluzioniCommercialiAttivati = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SoluzioniCommercialiAttivati");
                OnSoluzioniCommercialiAttivatiChanged();
            }
        }
        private global::System.String _SoluzioniCommercialiAttivati;
        partial void OnSoluzioniCommercialiAttivatiChanging(global::System.String value);
        partial void OnSoluzioniCommercialiAttivatiChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LicenzeModel", "FK_tblLicenzeAttivate_tblSoftware", "tblSoftware")]
        public tblSoftware tblSoftware
        {
            // The getter finds the reference end through the RelationshipManager, using the
            // model-qualified relationship name and the target role. Both strings must match the
            // EdmRelationshipNavigationProperty attribute and the model, or the lookup fails at
            // run time.
            get
            {
                // Value is the tblSoftware entity currently held by the reference, or null when
                // the relationship has no entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblSoftware>("LicenzeModel.FK_tblLicenzeAttivate_tblSoftware", "tblSoftware").Value;
            }
            // Setting Value changes the relationship itself, so the change is tracked through the
            // RelationshipManager rather than through a scalar setter. Assigning null removes the
            // link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblSoftware>("LicenzeModel.FK_tblLicenzeAttivate_tblSoftware", "tblSoftware").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<tblSoftware> tblSoftwareReference
        {
            // This exposes the EntityReference itself, which offers Load and the related
            // EntityKey. Browsable(false) keeps it out of property grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblSoftware>("LicenzeModel.FK_tblLicenzeAttivate_tblSoftware", "tblSoftware");
            }
            set
            {
                // Null is ignored, so this setter can't clear the link. A non-null reference is
                // wired in through InitializeRelatedReference, for example when a DataContract
                // copy that carries it is deserialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblSoftware>("LicenzeModel.FK_tblLicenzeAttivate_tblSoftware", "tblSoftware", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LicenzeModel", "FK_tblLicenzeAttivate_tblVersioniSoftware", "tblVersioniSoftware")]
        public tblVersioniSoftware tblVersioniSoftware
        {
            // XmlIgnore and SoapIgnore stop XML serializers from following this link, while
            // DataMember keeps it for DataContract serialization. There, IsReference=true on the
            // class lets shared or cyclic references be written only once.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblVersioniSoftware>("LicenzeModel.FK_tblLicenzeAttivate_tblVersioniSoftware", "tblVersioniSoftware").Value;
            }
            // This link is held apart from Major, Minor, Revision and Build. Nothing in this
            // setter copies version numbers between the related entity and those four columns.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblVersioniSoftware>("LicenzeModel.FK_tblLicenzeAttivate_tblVersioniSoftware", "tblVersioniSoftware").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<tblVersioniSoftware> tblVersioniSoftwareReference
        {
            get
            {
                // Returns the same EntityReference that the tblVersioniSoftware property reads and
                // writes, so changes made through either one affect the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblVersioniSoftware>("LicenzeModel.FK_tblLicenzeAttivate_tblVersioniSoftware", "tblVersioniSoftware");
            }
            set
            {
                // Like the software reference setter, a null value is skipped, and only a non-null
                // reference is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblVersioniSoftware>("LicenzeModel.FK_tblLicenzeAttivate_tblVersioniSoftware", "tblVersioniSoftware", value);
                }
            }
        }

        #endregion
    }
}
