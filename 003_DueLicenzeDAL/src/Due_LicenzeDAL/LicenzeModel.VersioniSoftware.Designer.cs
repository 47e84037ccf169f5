using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Due_LicenzeDAL
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LicenzeModel", Name="tblVersioniSoftware")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblVersioniSoftware : EntityObject
    {
        /// <summary>
        /// Create a new tblVersioniSoftware object.
        /// 
        /// </summary>
        /// <param name="idSoftware">Initial value of the idSoftware property.</param>
        /// <param name="major">Initial value of the Major property.</param>
        /// <param name="minor">Initial value of the Minor property.</param>
        /// <param name="build">Initial value of the Build property.</param>
        /// <param name="revision">Initial value of the Revision property.</param>
        public static tblVersioniSoftware CreatetblVersioniSoftware(global::System.Int32 idSoftware, global::System.Int32 major, global::System.Int32 minor, global::System.Int32 build, global::System.Int32 revision)
        {
            tblVersioniSoftware tblVersioniSoftware = new tblVersioniSoftware();
            tblVersioniSoftware.idSoftware = idSoftware;
            tblVersioniSoftware.Major = major;
            tblVersioniSoftware.Minor = minor;
            tblVersioniSoftware.Build = build;
            tblVersioniSoftware.Revision = revision;
            return tblVersioniSoftware;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idSoftware
        {
            get
            {
                return this._idSoftware;
            }
            set
            {
                if (this._idSoftware != value)
                {
                    this.ReportPropertyChanging("idSoftware");
                    this._idSoftware = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idSoftware");
                }
            }
        }
        private global::System.Int32 _idSoftware;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Major
        {
            get
            {
                return this._Major;
            }
            set
            {
                if (this._Major != value)
                {
                    this.ReportPropertyChanging("Major");
                    this._Major = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Major");
                }
            }
        }
        private global::System.Int32 _Major;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Minor
        {
            get
            {
                return this._Minor;
            }
            set
            {
                if (this._Minor != value)
                {
                    this.ReportPropertyChanging("Minor");
                    this._Minor = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Minor");
                }
            }
        }
        private global::System.Int32 _Minor;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Build
        {
            get
            {
                return this._Build;
            }
            set
            {
                if (this._Build != value)
                {
                    this.ReportPropertyChanging("Build");
                    this._Build = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Build");
                }
            }
        }
        private global::System.Int32 _Build;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                if (this._Revision != value)
                {
                    this.ReportPropertyChanging("Revision");
                    this._Revision = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Revision");
                }
            }
        }
        private global::System.Int32 _Revision;

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LicenzeModel", "FK_tblLicenzeAttivate_tblVersioniSoftware", "tblLicenzeAttivate")]
        public EntityCollection<tblLicenzeAttivate> tblLicenzeAttivates
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<tblLicenzeAttivate>("LicenzeModel.FK_tblLicenzeAttivate_tblVersioniSoftware", "tblLicenzeAttivate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<tblLicenzeAttivate>("LicenzeModel.FK_tblLicenzeAttivate_tblVersioniSoftware", "tblLicenzeAttivate", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("LicenzeModel", "FK_tblVersioniSoftware_tblSoftware", "tblSoftware")]
        public tblSoftware tblSoftware
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblSoftware>("LicenzeModel.FK_tblVersioniSoftware_tblSoftware", "tblSoftware").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblSoftware>("LicenzeModel.FK_tblVersioniSoftware_tblSoftware", "tblSoftware").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<tblSoftware> tblSoftwareReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<tblSoftware>("LicenzeModel.FK_tblVersioniSoftware_tblSoftware", "tblSoftware");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<tblSoftware>("LicenzeModel.FK_tblVersioniSoftware_tblSoftware", "tblSoftware", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="LicenzeModel", Name="tblVersioniSoftwareDistribuibiliAClienti")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tblVersioniSoftwareDistribuibiliAClienti : EntityObject
    {
        /// <summary>
        /// Create a new tblVersioniSoftwareDistribuibiliAClienti object.
        /// 
        /// </summary>
        /// <param name="idCliente">Initial value of the idCliente property.</param>
        /// <param name="idSoftware">Initial value of the idSoftware property.</param>
        /// <param name="major">Initial value of the Major property.</param>
        /// <param name="minor">Initial value of the Minor property.</param>
        /// <param name="build">Initial value of the Build property.</param>
        /// <param name="revision">Initial value of the Revision property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="isDownloaded">Initial value of the IsDownloaded property.</param>
        public static tblVersioniSoftwareDistribuibiliAClienti CreatetblVersioniSoftwareDistribuibiliAClienti(global::System.Int32 idCliente, global::System.Int32 idSoftware, global::System.Int32 major, global::System.Int32 minor, global::System.Int32 build, global::System.Int32 revision, global::System.DateTime createdOn, global::System.Boolean isDownloaded)
        {
            tblVersioniSoftwareDistribuibiliAClienti tblVersioniSoftwareDistribuibiliAClienti = new tblVersioniSoftwareDistribuibiliAClienti();
            tblVersioniSoftwareDistribuibiliAClienti.idCliente = idCliente;
            tblVersioniSoftwareDistribuibiliAClienti.idSoftware = idSoftware;
            tblVersioniSoftwareDistribuibiliAClienti.Major = major;
            tblVersioniSoftwareDistribuibiliAClienti.Minor = minor;
            tblVersioniSoftwareDistribuibiliAClienti.Build = build;
            tblVersioniSoftwareDistribuibiliAClienti.Revision = revision;
            tblVersioniSoftwareDistribuibiliAClienti.CreatedOn = createdOn;
            tblVersioniSoftwareDistribuibiliAClienti.IsDownloaded = isDownloaded;
            return tblVersioniSoftwareDistribuibiliAClienti;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idCliente
        {
            get
            {
                return this._idCliente;
            }
            set
            {
                if (this._idCliente != value)
                {
                    this.ReportPropertyChanging("idCliente");
                    this._idCliente = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idCliente");
                }
            }
        }
        private global::System.Int32 _idCliente;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idSoftware
        {
            get
            {
                return this._idSoftware;
            }
            set
            {
                if (this._idSoftware != value)
                {
                    this.ReportPropertyChanging("idSoftware");
                    this._idSoftware = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idSoftware");
                }
            }
        }
        private global::System.Int32 _idSoftware;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Major
        {
            get
            {
                return this._Major;
            }
            set
            {
                if (this._Major != value)
                {
                    this.ReportPropertyChanging("Major");
                    this._Major = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Major");
                }
            }
        }
        private global::System.Int32 _Major;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Minor
        {
            get
            {
                return this._Minor;
            }
            set
            {
                if (this._Minor != value)
                {
                    this.ReportPropertyChanging("Minor");
                    this._Minor = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Minor");
                }
            }
        }
        private global::System.Int32 _Minor;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Build
        {
            get
            {
                return this._Build;
            }
            set
            {
                if (this._Build != value)
                {
                    this.ReportPropertyChanging("Build");
                    this._Build = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Build");
                }
            }
        }
        private global::System.Int32 _Build;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                if (this._Revision != value)
                {
                    this.ReportPropertyChanging("Revision");
                    this._Revision = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Revision");
                }
            }
        }
        private global::System.Int32 _Revision;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDownloaded
        {
            get
            {
                return this._IsDownloaded;
            }
            set
            {
                this.ReportPropertyChanging("IsDownloaded");
                this._IsDownloaded = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsDownloaded");
            }
        }
        private global::System.Boolean _IsDownloaded;
    }
}
