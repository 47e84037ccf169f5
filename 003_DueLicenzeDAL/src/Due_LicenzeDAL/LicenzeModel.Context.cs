namespace Due_LicenzeDAL
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <summary>
    /// Entity Framework object context for the licence model. Each instance owns its connection and
    /// change tracking, so create one per unit of work and dispose it.
    /// </summary>
    public class LicenzeEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection string named LicenzeEntities from the application configuration.
        /// The second argument is the default container name, which must match the model.
        /// </summary>
        public LicenzeEntities()
            : base("name=LicenzeEntities", "LicenzeEntities")
        {
            // Lazy loading is on in every constructor. Navigation properties query the database
            // when first read, which only works while this context is still undisposed.
            ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Takes a full entity connection string, including the metadata, not a plain provider
        /// string.
        /// </summary>
        public LicenzeEntities(string connectionString)
            : base(connectionString, "LicenzeEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Uses a connection that is already built, as the versions manager passes in. If the
        /// provider returns something other than an EntityConnection, the cast yields null and the
        /// base constructor receives null.
        /// </summary>
        public LicenzeEntities(EntityConnection connection)
            : base(connection, "LicenzeEntities")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Each set is created on first access and then reused for the life of this context. The
        /// string passed to CreateObjectSet must equal the entity set name in the model, or the
        /// call fails at run time.
        /// </summary>
        public ObjectSet<tblJoinModuliSoftware_Dettaglio> tblJoinModuliSoftware_Dettaglio
        {
            get
            {
                if ((_tblJoinModuliSoftware_Dettaglio == null))
                {
                    // This set name has no trailing "s", unlike most others. The property name and
                    // the entity set name must stay aligned with the model.
                    _tblJoinModuliSoftware_Dettaglio = base.CreateObjectSet<tblJoinModuliSoftware_Dettaglio>("tblJoinModuliSoftware_Dettaglio");
                }
                return _tblJoinModuliSoftware_Dettaglio;
            }
        }
        private ObjectSet<tblJoinModuliSoftware_Dettaglio> _tblJoinModuliSoftware_Dettaglio;
    
        /// <summary>
        /// Set of activated licences.
        /// </summary>
        public ObjectSet<tblLicenzeAttivate> tblLicenzeAttivates
        {
            get
            {
                if ((_tblLicenzeAttivates == null))
                {
                    _tblLicenzeAttivates = base.CreateObjectSet<tblLicenzeAttivate>("tblLicenzeAttivates");
                }
                return _tblLicenzeAttivates;
            }
        }
        private ObjectSet<tblLicenzeAttivate> _tblLicenzeAttivates;
    
        public ObjectSet<tblModuliDettaglio> tblModuliDettaglios
        {
            get
            {
                if ((_tblModuliDettaglios == null))
                {
                    _tblModuliDettaglios = base.CreateObjectSet<tblModuliDettaglio>("tblModuliDettaglios");
                }
                return _tblModuliDettaglios;
            }
        }
        private ObjectSet<tblModuliDettaglio> _tblModuliDettaglios;
    
        public ObjectSet<tblModuliSoftware> tblModuliSoftwares
        {
            get
            {
                if ((_tblModuliSoftwares == null))
                {
                    _tblModuliSoftwares = base.CreateObjectSet<tblModuliSoftware>("tblModuliSoftwares");
                }
                return _tblModuliSoftwares;
            }
        }
        private ObjectSet<tblModuliSoftware> _tblModuliSoftwares;
    
        /// <summary>
        /// Product table, read by GetVersionInfo for product name and licence description.
        /// </summary>
        public ObjectSet<tblSoftware> tblSoftwares
        {
            get
            {
                if ((_tblSoftwares == null))
                {
                    _tblSoftwares = base.CreateObjectSet<tblSoftware>("tblSoftwares");
                }
                return _tblSoftwares;
            }
        }
        private ObjectSet<tblSoftware> _tblSoftwares;
    
        /// <summary>
        /// Version table, joined to tblSoftwares on idSoftware by GetVersionInfo.
        /// </summary>
        public ObjectSet<tblVersioniSoftware> tblVersioniSoftwares
        {
            get
            {
                if ((_tblVersioniSoftwares == null))
                {
                    _tblVersioniSoftwares = base.CreateObjectSet<tblVersioniSoftware>("tblVersioniSoftwares");
                }
                return _tblVersioniSoftwares;
            }
        }
        private ObjectSet<tblVersioniSoftware> _tblVersioniSoftwares;
    
        public ObjectSet<tabClienti> tabClientis
        {
            get
            {
                if ((_tabClientis == null))
                {
                    _tabClientis = base.CreateObjectSet<tabClienti>("tabClientis");
                }
                return _tabClientis;
            }
        }
        private ObjectSet<tabClienti> _tabClientis;
    
        public ObjectSet<tabScadenzeClienti> tabScadenzeClientis
        {
            get
            {
                if ((_tabScadenzeClientis == null))
                {
                    _tabScadenzeClientis = base.CreateObjectSet<tabScadenzeClienti>("tabScadenzeClientis");
                }
                return _tabScadenzeClientis;
            }
        }
        private ObjectSet<tabScadenzeClienti> _tabScadenzeClientis;
    
        public ObjectSet<tabUtenti> tabUtentis
        {
            get
            {
                if ((_tabUtentis == null))
                {
                    _tabUtentis = base.CreateObjectSet<tabUtenti>("tabUtentis");
                }
                return _tabUtentis;
            }
        }
        private ObjectSet<tabUtenti> _tabUtentis;
    
        /// <summary>
        /// Like tblJoinModuliSoftware_Dettaglio, this set name is not pluralised.
        /// </summary>
        public ObjectSet<tblStoricoAggiornamenti> tblStoricoAggiornamenti
        {
            get
            {
                if ((_tblStoricoAggiornamenti == null))
                {
                    _tblStoricoAggiornamenti = base.CreateObjectSet<tblStoricoAggiornamenti>("tblStoricoAggiornamenti");
                }
                return _tblStoricoAggiornamenti;
            }
        }
        private ObjectSet<tblStoricoAggiornamenti> _tblStoricoAggiornamenti;
    
        /// <summary>
        /// The property, the entity set and the entity type all share one name here.
        /// </summary>
        public ObjectSet<tblVersioniSoftwareDistribuibiliAClienti> tblVersioniSoftwareDistribuibiliAClienti
        {
            get
            {
                if ((_tblVersioniSoftwareDistribuibiliAClienti == null))
                {
                    _tblVersioniSoftwareDistribuibiliAClienti = base.CreateObjectSet<tblVersioniSoftwareDistribuibiliAClienti>("tblVersioniSoftwareDistribuibiliAClienti");
                }
                return _tblVersioniSoftwareDistribuibiliAClienti;
            }
        }
        private ObjectSet<tblVersioniSoftwareDistribuibiliAClienti> _tblVersioniSoftwareDistribuibiliAClienti;

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblJoinModuliSoftware_Dettaglio EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblJoinModuliSoftware_Dettaglio(tblJoinModuliSoftware_Dettaglio tblJoinModuliSoftware_Dettaglio)
        {
            // The object is only attached to the context as added. Nothing is written until
            // SaveChanges is called on this context.
            base.AddObject("tblJoinModuliSoftware_Dettaglio", tblJoinModuliSoftware_Dettaglio);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblLicenzeAttivates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblLicenzeAttivates(tblLicenzeAttivate tblLicenzeAttivate)
        {
            // The entity set string must match the matching ObjectSet property above. Adding to
            // the wrong set name fails at run time, not at compile time.
            base.AddObject("tblLicenzeAttivates", tblLicenzeAttivate);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblModuliDettaglios EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblModuliDettaglios(tblModuliDettaglio tblModuliDettaglio)
        {
            base.AddObject("tblModuliDettaglios", tblModuliDettaglio);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblModuliSoftwares EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblModuliSoftwares(tblModuliSoftware tblModuliSoftware)
        {
            base.AddObject("tblModuliSoftwares", tblModuliSoftware);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblSoftwares EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblSoftwares(tblSoftware tblSoftware)
        {
            base.AddObject("tblSoftwares", tblSoftware);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblVersioniSoftwares EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblVersioniSoftwares(tblVersioniSoftware tblVersioniSoftware)
        {
            base.AddObject("tblVersioniSoftwares", tblVersioniSoftware);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tabClientis EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotabClientis(tabClienti tabClienti)
        {
            base.AddObject("tabClientis", tabClienti);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tabScadenzeClientis EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotabScadenzeClientis(tabScadenzeClienti tabScadenzeClienti)
        {
            base.AddObject("tabScadenzeClientis", tabScadenzeClienti);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tabUtentis EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotabUtentis(tabUtenti tabUtenti)
        {
            base.AddObject("tabUtentis", tabUtenti);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblStoricoAggiornamenti EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblStoricoAggiornamenti(tblStoricoAggiornamenti tblStoricoAggiornamenti)
        {
            // Adds a row to the update history. As with the other AddTo methods, it is stored only
            // on SaveChanges.
            base.AddObject("tblStoricoAggiornamenti", tblStoricoAggiornamenti);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tblVersioniSoftwareDistribuibiliAClienti EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotblVersioniSoftwareDistribuibiliAClienti(tblVersioniSoftwareDistribuibiliAClienti tblVersioniSoftwareDistribuibiliAClienti)
        {
            // Same rule as the other AddTo methods: the set name string must match the model
            // exactly.
            base.AddObject("tblVersioniSoftwareDistribuibiliAClienti", tblVersioniSoftwareDistribuibiliAClienti);
        }

        #endregion
    }
}
