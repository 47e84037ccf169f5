/*
 * Download is an Entity Framework entity of the AI_DownloadTrackingModel namespace, reached
 * through the Downloads set of AI_DownloadTrackingEntities and keyed by an int ID, with a required
 * TimeStamp and four nullable strings (IndirizzoIP, Nome, Versione, URL). Each setter brackets its
 * field assignment with ReportPropertyChanging and ReportPropertyChanged so that an attached
 * context can track the edit. The DataContract and DataMember attributes let
 * DataContractSerializer carry the object, and IsReference keeps shared references as references.
 * CreateDownload returns a detached instance with the two non-nullable values filled in.
 */
namespace Due.UpgradeServer.DownloadTracking
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="AI_DownloadTrackingModel", Name="Download")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Download : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Download object.
        /// </summary>
        /// <param name="iD">Initial value of the ID property.</param>
        /// <param name="timeStamp">Initial value of the TimeStamp property.</param>
        public static Download CreateDownload(int iD, global::System.DateTime timeStamp)
        {
            // Only ID and TimeStamp are set because they are the non-nullable columns, so the
            // strings stay null, which their setters allow. The object is not attached, so it has
            // to be passed to Downloads or AddToDownloads before SaveChanges can insert it.
            Download download = new Download();
            // A new object already holds 0 in _ID, so CreateDownload(0, t) never enters the ID
            // setter's body and raises no notifications.
            download.ID = iD;
            download.TimeStamp = timeStamp;
            return download;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ReportPropertyChanging on a key property of an attached entity throws, so this
                // equality check is what lets a caller assign the current ID again without an
                // exception.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Writing _ID directly inside the partial class would skip the change notifications, so
        /// assignments should go through ID.
        /// </summary>
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IndirizzoIP
        {
            get
            {
                return _IndirizzoIP;
            }
            set
            {
                // There is no equality check here, unlike ID, so every assignment raises both
                // notifications, even one that repeats the current string.
                this.ReportPropertyChanging("IndirizzoIP");
                // The true argument lets SetValidValue accept null, matching IsNullable=true on
                // the attribute above.
                this._IndirizzoIP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IndirizzoIP");
            }
        }
        private string _IndirizzoIP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                // SetValidValue hands the DateTime back unchanged, so any value is stored,
                // including default(DateTime) when nothing ever sets TimeStamp.
                this.ReportPropertyChanging("TimeStamp");
                this._TimeStamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TimeStamp");
            }
        }
        private global::System.DateTime _TimeStamp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nome
        {
            get
            {
                return _Nome;
            }
            set
            {
                this.ReportPropertyChanging("Nome");
                this._Nome = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nome");
            }
        }
        private string _Nome;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Versione
        {
            get
            {
                return _Versione;
            }
            set
            {
                this.ReportPropertyChanging("Versione");
                this._Versione = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Versione");
            }
        }
        private string _Versione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string URL
        {
            get
            {
                return _URL;
            }
            set
            {
                this.ReportPropertyChanging("URL");
                this._URL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("URL");
            }
        }
        private string _URL;
    
        #region Navigation Properties

        #endregion
    }

    #endregion
}
