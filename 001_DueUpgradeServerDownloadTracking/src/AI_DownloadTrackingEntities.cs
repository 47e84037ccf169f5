[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]

namespace Due.UpgradeServer.DownloadTracking
{
    using System.Data.EntityClient;
    using System.Data.Objects;

    #region Contexts

    /// <summary>
    /// Download tracking model: one Download row per tracked download. The model metadata ships
    /// in this assembly as AI_DownloadTrackingEntities.csdl/.ssdl/.msl, so a connection string
    /// names it with metadata=res://*/AI_DownloadTrackingEntities.csdl|res://*/AI_DownloadTrackingEntities.ssdl|res://*/AI_DownloadTrackingEntities.msl.
    /// </summary>
    public partial class AI_DownloadTrackingEntities : ObjectContext
    {
        #region Constructors

        /// <summary>
        /// Initializes a new AI_DownloadTrackingEntities object using the connection string found in the 'AI_DownloadTrackingEntities' section of the application configuration file.
        /// </summary>
        public AI_DownloadTrackingEntities() : base("name=AI_DownloadTrackingEntities", "AI_DownloadTrackingEntities")
        {
        }

        /// <summary>
        /// Initialize a new AI_DownloadTrackingEntities object.
        /// </summary>
        public AI_DownloadTrackingEntities(string connectionString) : base(connectionString, "AI_DownloadTrackingEntities")
        {
        }

        /// <summary>
        /// Initialize a new AI_DownloadTrackingEntities object.
        /// </summary>
        public AI_DownloadTrackingEntities(EntityConnection connection) : base(connection, "AI_DownloadTrackingEntities")
        {
        }

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Download> Downloads
        {
            get
            {
                if ((_Downloads == null))
                {
                    _Downloads = base.CreateObjectSet<Download>("Downloads");
                }
                return _Downloads;
            }
        }
        private ObjectSet<Download> _Downloads;

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the Downloads EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDownloads(Download download)
        {
            base.AddObject("Downloads", download);
        }

        #endregion
    }

    #endregion
}
