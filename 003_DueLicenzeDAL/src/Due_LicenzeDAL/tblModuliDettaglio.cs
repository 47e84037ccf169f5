/*
 * Holds one row of the tblModuliDettaglio entity in the LicenzeModel model: an integer key, two
 * optional text columns and a collection of tblJoinModuliSoftware_Dettaglio rows reached through
 * the RelationshipManager. The scalar setters report each change so an attached context can track
 * it. The key setter skips the report when the value is unchanged.
 */
namespace Due_LicenzeDAL
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="LicenzeModel", Name="tblModuliDettaglio")]
    public partial class tblModuliDettaglio : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new tblModuliDettaglio object.
        /// </summary>
        /// <param name="idModulodettaglio">Initial value of the idModulodettaglio property.</param>
        public static tblModuliDettaglio CreatetblModuliDettaglio(global::System.Int32 idModulodettaglio)
        {
            // Only the key is required, so the factory takes just that, and MainSoftware and
            // Descrizione start as null. Passing 0 leaves the setter's body skipped, since the
            // field already holds 0.
            return new tblModuliDettaglio
            {
                idModulodettaglio = idModulodettaglio
            };
        }

        #endregion
        #region Primitive Properties
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 idModulodettaglio
        {
            get
            {
                return _idModulodettaglio;
            }
            set
            {
                // The equality check keeps a no-op assignment from being reported. A real key
                // change on an attached entity that isn't newly added is refused by Entity
                // Framework.
                if (_idModulodettaglio != value)
                {
                    OnidModulodettaglioChanging(value);
                    ReportPropertyChanging("idModulodettaglio");
                    _idModulodettaglio = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idModulodettaglio");
                    OnidModulodettaglioChanged();
                }
            }
        }
        private global::System.Int32 _idModulodettaglio;
        partial void OnidModulodettaglioChanging(global::System.Int32 value);
        partial void OnidModulodettaglioChanged();
    
        /// <summary>
        /// The two text columns have no equality check, so assigning the same string still marks an
        /// attached entity as Modified.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String MainSoftware
        {
            get
            {
                return _MainSoftware;
            }
            set
            {
                OnMainSoftwareChanging(value);
                ReportPropertyChanging("MainSoftware");
                // With isNullable true, null, an empty string and any other text are all accepted
                // without trimming or a length check.
                _MainSoftware = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MainSoftware");
                OnMainSoftwareChanged();
            }
        }
        private global::System.String _MainSoftware;
        partial void OnMainSoftwareChanging(global::System.String value);
        partial void OnMainSoftwareChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Descrizione
        {
            get
            {
                return _Descrizione;
            }
            set
            {
                OnDescrizioneChanging(value);
                ReportPropertyChanging("Descrizione");
                _Descrizione = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descrizione");
                OnDescrizioneChanged();
            }
        }
        private global::System.String _Descrizione;
        partial void OnDescrizioneChanging(global::System.String value);
        partial void OnDescrizioneChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("LicenzeModel", "tblJoinModuliSoftware_Det_FK00", "tblJoinModuliSoftware_Dettaglio")]
        public EntityCollection<tblJoinModuliSoftware_Dettaglio> tblJoinModuliSoftware_Dettaglio
        {
            get
            {
                // Returns the live EntityCollection for tblJoinModuliSoftware_Det_FK00, not a
                // copy. Adding or removing items changes the relationships tracked for this
                // entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblJoinModuliSoftware_Dettaglio>("LicenzeModel.tblJoinModuliSoftware_Det_FK00", "tblJoinModuliSoftware_Dettaglio");
            }
            set
            {
                // A null collection is ignored. A non-null one is wired in through
                // InitializeRelatedCollection, the call used when a collection arrives with a
                // deserialized DataContract copy.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblJoinModuliSoftware_Dettaglio>("LicenzeModel.tblJoinModuliSoftware_Det_FK00", "tblJoinModuliSoftware_Dettaglio", value);
                }
            }
        }

        #endregion
    }
}
