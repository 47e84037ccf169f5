/*
 * Gives the rest of the program typed Entity Framework access to one database. Due_EntitiesDM
 * derives from ObjectContext and offers three kinds of member: a lazily built ObjectSet property
 * and an AddTo method for each entity set, and a wrapper for each function import in the model.
 * Reads go through the ObjectSet properties. New rows go in through AddTo or a set's AddObject and
 * reach the database only when SaveChanges runs, while the function wrappers run at once on the
 * context's connection. Every wrapper turns each CLR argument into an ObjectParameter, sending a
 * typed NULL when the argument is null, and output values come back in ObjectParameters the caller
 * creates and reads afterwards, as the GetNewId overload in the extensions does with newId. The
 * cached sets are per-instance state, so each context builds its own, including one made by Clone,
 * and the constructors, Refresh, SetSettingValue and the other helpers that use these members live
 * in the extensions partial.
 */
namespace Due.Data
{
    using log4net;
    using System;
    using System.Data.Common;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.SqlClient;
    
    public partial class Due_EntitiesDM : ObjectContext, ICloneable
    {
        /// <summary>
        /// Public constant holding "/"; this class only declares it, and a value of this form fits
        /// the applicationName argument that the aspnet_* wrappers below forward unchanged.
        /// </summary>
        public const string ASPNET_DEFAULT_APPLICATION = "/";

        #region Tabelle

        /// <summary>
        /// Built on first read by CreateObjectSet for the entity set "tabAbis" and kept in
        /// _tabAbis, so every later read returns that same ObjectSet instance.
        /// </summary>
        public ObjectSet<tabAbi> tabAbis
        {
            get { return _tabAbis ?? (_tabAbis = CreateObjectSet<tabAbi>("tabAbis")); }
        }
        /// <summary>
        /// Stays null until the property above is first read; nothing else in the class assigns it.
        /// </summary>
        private ObjectSet<tabAbi> _tabAbis;

        /// <summary>
        /// The ?? operator builds the set only while the backing field is still null, so after the
        /// first call the getter is a plain field read.
        /// </summary>
        public ObjectSet<tabAccontiClienti> tabAccontiClientis
        {
            get { return _tabAccontiClientis ?? (_tabAccontiClientis = CreateObjectSet<tabAccontiClienti>("tabAccontiClientis")); }
        }
        private ObjectSet<tabAccontiClienti> _tabAccontiClientis;

        /// <summary>
        /// CreateObjectSet looks "tabAnagraficaGruppiVariantis" up in the model's entity container,
        /// and a name that is not there makes the first read of this property throw.
        /// </summary>
        public ObjectSet<tabAnagraficaGruppiVarianti> tabAnagraficaGruppiVariantis
        {
            get { return _tabAnagraficaGruppiVariantis ?? (_tabAnagraficaGruppiVariantis = CreateObjectSet<tabAnagraficaGruppiVarianti>("tabAnagraficaGruppiVariantis")); }
        }
        private ObjectSet<tabAnagraficaGruppiVarianti> _tabAnagraficaGruppiVariantis;

        /// <summary>
        /// Reading this property sends nothing to the database; only enumerating a query built on
        /// it does, on this context's connection.
        /// </summary>
        public ObjectSet<tabAnagraficaVarianti> tabAnagraficaVariantis
        {
            get { return _tabAnagraficaVariantis ?? (_tabAnagraficaVariantis = CreateObjectSet<tabAnagraficaVarianti>("tabAnagraficaVariantis")); }
        }
        private ObjectSet<tabAnagraficaVarianti> _tabAnagraficaVariantis;

        /// <summary>
        /// The property, backing field and entity set name keep the capital T exactly as written;
        /// the string is what ties the property to the model.
        /// </summary>
        public ObjectSet<TabAppuntamenti> TabAppuntamentis
        {
            get { return _TabAppuntamentis ?? (_TabAppuntamentis = CreateObjectSet<TabAppuntamenti>("TabAppuntamentis")); }
        }
        private ObjectSet<TabAppuntamenti> _TabAppuntamentis;

        /// <summary>
        /// The property, its entity type and the entity set all share the name
        /// tabAppuntamenti_HTML; the string argument is what selects the set.
        /// </summary>
        public ObjectSet<tabAppuntamenti_HTML> tabAppuntamenti_HTML
        {
            get { return _tabAppuntamenti_HTML ?? (_tabAppuntamenti_HTML = CreateObjectSet<tabAppuntamenti_HTML>("tabAppuntamenti_HTML")); }
        }
        private ObjectSet<tabAppuntamenti_HTML> _tabAppuntamenti_HTML;

        /// <summary>
        /// ObjectSet implements IQueryable, so LINQ operators written over this property are
        /// translated into a store query rather than run in memory.
        /// </summary>
        public ObjectSet<tabArticoliCorrelati> tabArticoliCorrelatis
        {
            get { return _tabArticoliCorrelatis ?? (_tabArticoliCorrelatis = CreateObjectSet<tabArticoliCorrelati>("tabArticoliCorrelatis")); }
        }
        private ObjectSet<tabArticoliCorrelati> _tabArticoliCorrelatis;

        /// <summary>
        /// With the default merge option, rows returned from this set become tracked entities of
        /// this context and stay tracked until detached or the context is disposed.
        /// </summary>
        public ObjectSet<tabBarcode> tabBarcodes
        {
            get { return _tabBarcodes ?? (_tabBarcodes = CreateObjectSet<tabBarcode>("tabBarcodes")); }
        }
        private ObjectSet<tabBarcode> _tabBarcodes;

        /// <summary>
        /// Each new context, including one made by Clone, starts with _tabBollettaris null and
        /// builds its own set instead of sharing this one.
        /// </summary>
        public ObjectSet<tabBollettari> tabBollettaris
        {
            get { return _tabBollettaris ?? (_tabBollettaris = CreateObjectSet<tabBollettari>("tabBollettaris")); }
        }
        private ObjectSet<tabBollettari> _tabBollettaris;

        /// <summary>
        /// Entities read here can be edited and written back with SaveChanges; until then their
        /// changes show in DirtyObjects and Refresh can roll them back.
        /// </summary>
        public ObjectSet<tabCategorie> tabCategories
        {
            get { return _tabCategories ?? (_tabCategories = CreateObjectSet<tabCategorie>("tabCategories")); }
        }
        private ObjectSet<tabCategorie> _tabCategories;

        /// <summary>
        /// Every constructor in the extensions sets LazyLoadingEnabled, so navigation properties of
        /// entities read here load on first access while the context is alive.
        /// </summary>
        public ObjectSet<tabClienti> tabClientis
        {
            get { return _tabClientis ?? (_tabClientis = CreateObjectSet<tabClienti>("tabClientis")); }
        }
        private ObjectSet<tabClienti> _tabClientis;

        /// <summary>
        /// Related rows can be fetched in the same query through the set's Include method, which
        /// ObjectSet inherits from ObjectQuery.
        /// </summary>
        public ObjectSet<tabContatti> tabContattis
        {
            get { return _tabContattis ?? (_tabContattis = CreateObjectSet<tabContatti>("tabContattis")); }
        }
        private ObjectSet<tabContatti> _tabContattis;

        /// <summary>
        /// AddTotabDestinazionis and this set's AddObject both target the "tabDestinazionis" entity
        /// set, so entities added either way end up in the same place.
        /// </summary>
        public ObjectSet<tabDestinazioni> tabDestinazionis
        {
            get { return _tabDestinazionis ?? (_tabDestinazionis = CreateObjectSet<tabDestinazioni>("tabDestinazionis")); }
        }
        private ObjectSet<tabDestinazioni> _tabDestinazionis;

        /// <summary>
        /// Entities removed with DeleteObject on this set are deleted from the database on the next
        /// SaveChanges and until then appear in DirtyObjects as Deleted.
        /// </summary>
        public ObjectSet<tabDettaglioOrdiniCliente> tabDettaglioOrdiniClientes
        {
            get { return _tabDettaglioOrdiniClientes ?? (_tabDettaglioOrdiniClientes = CreateObjectSet<tabDettaglioOrdiniCliente>("tabDettaglioOrdiniClientes")); }
        }
        private ObjectSet<tabDettaglioOrdiniCliente> _tabDettaglioOrdiniClientes;

        /// <summary>
        /// First read creates the set through CreateObjectSet and caches it in _TabFamiglies; reads
        /// after that never call CreateObjectSet again.
        /// </summary>
        public ObjectSet<TabFamiglie> TabFamiglies
        {
            get { return _TabFamiglies ?? (_TabFamiglies = CreateObjectSet<TabFamiglie>("TabFamiglies")); }
        }
        private ObjectSet<TabFamiglie> _TabFamiglies;

        /// <summary>
        /// Queries against this set are deferred: building one costs nothing, and the SQL runs each
        /// time the query is enumerated.
        /// </summary>
        public ObjectSet<tabGiacenze> tabGiacenzes
        {
            get { return _tabGiacenzes ?? (_tabGiacenzes = CreateObjectSet<tabGiacenze>("tabGiacenzes")); }
        }
        private ObjectSet<tabGiacenze> _tabGiacenzes;

        /// <summary>
        /// SetSettingValue and GetSettingValue in the extensions work through this set, matching
        /// rows on descrizione. SetSettingValue creates a missing row here with CreateObject, gives
        /// it an id from GetNewId("tabImpostazioni", "idImpostazione") and adds it before saving.
        /// </summary>
        public ObjectSet<tabImpostazioni> tabImpostazionis
        {
            get { return _tabImpostazionis ?? (_tabImpostazionis = CreateObjectSet<tabImpostazioni>("tabImpostazionis")); }
        }
        private ObjectSet<tabImpostazioni> _tabImpostazionis;

        /// <summary>
        /// Cached in _tabMagazzinis after the first read, so callers can read the property
        /// repeatedly without keeping their own reference.
        /// </summary>
        public ObjectSet<tabMagazzini> tabMagazzinis
        {
            get { return _tabMagazzinis ?? (_tabMagazzinis = CreateObjectSet<tabMagazzini>("tabMagazzinis")); }
        }
        private ObjectSet<tabMagazzini> _tabMagazzinis;

        /// <summary>
        /// A query built here and enumerated after the context is disposed fails, because the set
        /// belongs to this context's connection.
        /// </summary>
        public ObjectSet<tabPersonale> tabPersonales
        {
            get { return _tabPersonales ?? (_tabPersonales = CreateObjectSet<tabPersonale>("tabPersonales")); }
        }
        private ObjectSet<tabPersonale> _tabPersonales;

        /// <summary>
        /// Property and entity type share the name tabPersonale_Attivita; only the entity set
        /// string passed to CreateObjectSet links it to the model.
        /// </summary>
        public ObjectSet<tabPersonale_Attivita> tabPersonale_Attivita
        {
            get { return _tabPersonale_Attivita ?? (_tabPersonale_Attivita = CreateObjectSet<tabPersonale_Attivita>("tabPersonale_Attivita")); }
        }
        private ObjectSet<tabPersonale_Attivita> _tabPersonale_Attivita;

        /// <summary>
        /// Same lazy pattern: the set is created on the first get and then served from
        /// _tabPersonale_Gruppi.
        /// </summary>
        public ObjectSet<tabPersonale_Gruppi> tabPersonale_Gruppi
        {
            get { return _tabPersonale_Gruppi ?? (_tabPersonale_Gruppi = CreateObjectSet<tabPersonale_Gruppi>("tabPersonale_Gruppi")); }
        }
        private ObjectSet<tabPersonale_Gruppi> _tabPersonale_Gruppi;

        /// <summary>
        /// Rows read through this set are tracked by this context's ObjectStateManager under the
        /// default merge option, which is where DirtyObjects looks for changes.
        /// </summary>
        public ObjectSet<tabPersonale_Spese> tabPersonale_Spese
        {
            get { return _tabPersonale_Spese ?? (_tabPersonale_Spese = CreateObjectSet<tabPersonale_Spese>("tabPersonale_Spese")); }
        }
        private ObjectSet<tabPersonale_Spese> _tabPersonale_Spese;

        /// <summary>
        /// CreateObjectSet resolves "tabSottoCategories" against the model when this getter first
        /// runs, not when the context is constructed.
        /// </summary>
        public ObjectSet<tabSottoCategorie> tabSottoCategories
        {
            get { return _tabSottoCategories ?? (_tabSottoCategories = CreateObjectSet<tabSottoCategorie>("tabSottoCategories")); }
        }
        private ObjectSet<tabSottoCategorie> _tabSottoCategories;

        /// <summary>
        /// Capital-T names are kept as the model has them; the entity set string must match the
        /// model's name.
        /// </summary>
        public ObjectSet<TabSottoFamiglie> TabSottoFamiglies
        {
            get { return _TabSottoFamiglies ?? (_TabSottoFamiglies = CreateObjectSet<TabSottoFamiglie>("TabSottoFamiglies")); }
        }
        private ObjectSet<TabSottoFamiglie> _TabSottoFamiglies;

        /// <summary>
        /// Property, type and entity set share the name tabStagione_Anno; the getter still goes
        /// through the cached field like the others.
        /// </summary>
        public ObjectSet<tabStagione_Anno> tabStagione_Anno
        {
            get { return _tabStagione_Anno ?? (_tabStagione_Anno = CreateObjectSet<tabStagione_Anno>("tabStagione_Anno")); }
        }
        private ObjectSet<tabStagione_Anno> _tabStagione_Anno;

        /// <summary>
        /// Lazily created on first get and reused afterwards; the field is per-context state and is
        /// never shared between instances.
        /// </summary>
        public ObjectSet<tabStagione_Periodicita> tabStagione_Periodicita
        {
            get { return _tabStagione_Periodicita ?? (_tabStagione_Periodicita = CreateObjectSet<tabStagione_Periodicita>("tabStagione_Periodicita")); }
        }
        private ObjectSet<tabStagione_Periodicita> _tabStagione_Periodicita;

        /// <summary>
        /// Enumerating a LINQ query over this set sends SQL; reading the property alone does not.
        /// </summary>
        public ObjectSet<tabTipoArticoli> tabTipoArticolis
        {
            get { return _tabTipoArticolis ?? (_tabTipoArticolis = CreateObjectSet<tabTipoArticoli>("tabTipoArticolis")); }
        }
        private ObjectSet<tabTipoArticoli> _tabTipoArticolis;

        /// <summary>
        /// The first read builds the ObjectSet and stores it in _TabTipoListinis; later reads
        /// return the stored instance.
        /// </summary>
        public ObjectSet<TabTipoListini> TabTipoListinis
        {
            get { return _TabTipoListinis ?? (_TabTipoListinis = CreateObjectSet<TabTipoListini>("TabTipoListinis")); }
        }
        private ObjectSet<TabTipoListini> _TabTipoListinis;

        /// <summary>
        /// Read by GetExplicitDatabaseVersion, which returns Versione of the first row or null when
        /// the set is empty, and by SetExplicitDatabaseVersion, which creates a row with IdVersione
        /// 2 when none exists and saves only if asked.
        /// </summary>
        public ObjectSet<tabVersione> tabVersiones
        {
            get { return _tabVersiones ?? (_tabVersiones = CreateObjectSet<tabVersione>("tabVersiones")); }
        }
        private ObjectSet<tabVersione> _tabVersiones;

        /// <summary>
        /// CreateObjectSet runs once per context for "CommandsQueues", the first time this getter
        /// is called.
        /// </summary>
        public ObjectSet<CommandsQueue> CommandsQueues
        {
            get { return _CommandsQueues ?? (_CommandsQueues = CreateObjectSet<CommandsQueue>("CommandsQueues")); }
        }
        private ObjectSet<CommandsQueue> _CommandsQueues;

        /// <summary>
        /// Entities queried here take part in SaveChanges like those of every other set in this
        /// context, in one call for all pending changes.
        /// </summary>
        public ObjectSet<CommandsQueueHandlerType> CommandsQueueHandlerTypes
        {
            get { return _CommandsQueueHandlerTypes ?? (_CommandsQueueHandlerTypes = CreateObjectSet<CommandsQueueHandlerType>("CommandsQueueHandlerTypes")); }
        }
        private ObjectSet<CommandsQueueHandlerType> _CommandsQueueHandlerTypes;

        /// <summary>
        /// Tracked entities from this set appear in DirtyObjects when added, modified or deleted,
        /// which is what Refresh walks to roll changes back.
        /// </summary>
        public ObjectSet<Error> Errors
        {
            get { return _Errors ?? (_Errors = CreateObjectSet<Error>("Errors")); }
        }
        private ObjectSet<Error> _Errors;

        /// <summary>
        /// Lazily built; the backing field below holds the instance for the rest of this context's
        /// life.
        /// </summary>
        public ObjectSet<SyncToolExportCommandsQueue> SyncToolExportCommandsQueues
        {
            get { return _SyncToolExportCommandsQueues ?? (_SyncToolExportCommandsQueues = CreateObjectSet<SyncToolExportCommandsQueue>("SyncToolExportCommandsQueues")); }
        }
        private ObjectSet<SyncToolExportCommandsQueue> _SyncToolExportCommandsQueues;

        /// <summary>
        /// LINQ over this property is turned into store SQL, so only expressions the provider can
        /// translate may be used inside the query.
        /// </summary>
        public ObjectSet<SyncToolHook> SyncToolHooks
        {
            get { return _SyncToolHooks ?? (_SyncToolHooks = CreateObjectSet<SyncToolHook>("SyncToolHooks")); }
        }
        private ObjectSet<SyncToolHook> _SyncToolHooks;

        /// <summary>
        /// An entity set name that does not match the model makes this getter throw on its first
        /// read instead of at construction.
        /// </summary>
        public ObjectSet<SyncToolImportCommandsQueue> SyncToolImportCommandsQueues
        {
            get { return _SyncToolImportCommandsQueues ?? (_SyncToolImportCommandsQueues = CreateObjectSet<SyncToolImportCommandsQueue>("SyncToolImportCommandsQueues")); }
        }
        private ObjectSet<SyncToolImportCommandsQueue> _SyncToolImportCommandsQueues;

        /// <summary>
        /// The getter needs no database round trip; only queries built from it contact the server.
        /// </summary>
        public ObjectSet<SyncToolImportPendingCommand> SyncToolImportPendingCommands
        {
            get { return _SyncToolImportPendingCommands ?? (_SyncToolImportPendingCommands = CreateObjectSet<SyncToolImportPendingCommand>("SyncToolImportPendingCommands")); }
        }
        private ObjectSet<SyncToolImportPendingCommand> _SyncToolImportPendingCommands;

        /// <summary>
        /// Cached after the first read in _ComponentsVersions; a cloned context starts with its own
        /// null field.
        /// </summary>
        public ObjectSet<ComponentsVersion> ComponentsVersions
        {
            get { return _ComponentsVersions ?? (_ComponentsVersions = CreateObjectSet<ComponentsVersion>("ComponentsVersions")); }
        }
        private ObjectSet<ComponentsVersion> _ComponentsVersions;

        /// <summary>
        /// First read calls CreateObjectSet("vvRicercaArticolis"); afterwards the same ObjectSet
        /// comes back.
        /// </summary>
        public ObjectSet<vvRicercaArticoli> vvRicercaArticolis
        {
            get { return _vvRicercaArticolis ?? (_vvRicercaArticolis = CreateObjectSet<vvRicercaArticoli>("vvRicercaArticolis")); }
        }
        private ObjectSet<vvRicercaArticoli> _vvRicercaArticolis;

        /// <summary>
        /// Queries over this set run on this context's connection and share its CommandTimeout,
        /// which Clone copies to the new instance.
        /// </summary>
        public ObjectSet<SyncToolExportCommandsQueueView> SyncToolExportCommandsQueueViews
        {
            get { return _SyncToolExportCommandsQueueViews ?? (_SyncToolExportCommandsQueueViews = CreateObjectSet<SyncToolExportCommandsQueueView>("SyncToolExportCommandsQueueViews")); }
        }
        private ObjectSet<SyncToolExportCommandsQueueView> _SyncToolExportCommandsQueueViews;

        /// <summary>
        /// Same lazy creation as every property in this region; no locking surrounds the null
        /// check.
        /// </summary>
        public ObjectSet<SyncToolHooksErrorsView> SyncToolHooksErrorsViews
        {
            get { return _SyncToolHooksErrorsViews ?? (_SyncToolHooksErrorsViews = CreateObjectSet<SyncToolHooksErrorsView>("SyncToolHooksErrorsViews")); }
        }
        private ObjectSet<SyncToolHooksErrorsView> _SyncToolHooksErrorsViews;

        /// <summary>
        /// Rows returned here are materialized as SyncToolHooksView entities and, with the default
        /// merge option, tracked by this context.
        /// </summary>
        public ObjectSet<SyncToolHooksView> SyncToolHooksViews
        {
            get { return _SyncToolHooksViews ?? (_SyncToolHooksViews = CreateObjectSet<SyncToolHooksView>("SyncToolHooksViews")); }
        }
        private ObjectSet<SyncToolHooksView> _SyncToolHooksViews;

        /// <summary>
        /// The set is created once per context through CreateObjectSet and then reused from
        /// _SyncToolImportPendingCommandsViews.
        /// </summary>
        public ObjectSet<SyncToolImportPendingCommandsView> SyncToolImportPendingCommandsViews
        {
            get { return _SyncToolImportPendingCommandsViews ?? (_SyncToolImportPendingCommandsViews = CreateObjectSet<SyncToolImportPendingCommandsView>("SyncToolImportPendingCommandsViews")); }
        }
        private ObjectSet<SyncToolImportPendingCommandsView> _SyncToolImportPendingCommandsViews;

        /// <summary>
        /// Property, type and entity set share the name aspnet_Applications; the string passed to
        /// CreateObjectSet selects the set.
        /// </summary>
        public ObjectSet<aspnet_Applications> aspnet_Applications
        {
            get { return _aspnet_Applications ?? (_aspnet_Applications = CreateObjectSet<aspnet_Applications>("aspnet_Applications")); }
        }
        private ObjectSet<aspnet_Applications> _aspnet_Applications;

        /// <summary>
        /// LINQ queries written here become store queries when enumerated; reading the property
        /// alone sends nothing to the server.
        /// </summary>
        public ObjectSet<aspnet_Membership> aspnet_Membership
        {
            get { return _aspnet_Membership ?? (_aspnet_Membership = CreateObjectSet<aspnet_Membership>("aspnet_Membership")); }
        }
        private ObjectSet<aspnet_Membership> _aspnet_Membership;

        /// <summary>
        /// Built when first read and cached; every later read on this context returns the identical
        /// ObjectSet object.
        /// </summary>
        public ObjectSet<aspnet_Paths> aspnet_Paths
        {
            get { return _aspnet_Paths ?? (_aspnet_Paths = CreateObjectSet<aspnet_Paths>("aspnet_Paths")); }
        }
        private ObjectSet<aspnet_Paths> _aspnet_Paths;

        /// <summary>
        /// Tracked entities read here are written back only by SaveChanges; editing them alone
        /// changes nothing in the database.
        /// </summary>
        public ObjectSet<aspnet_PersonalizationAllUsers> aspnet_PersonalizationAllUsers
        {
            get { return _aspnet_PersonalizationAllUsers ?? (_aspnet_PersonalizationAllUsers = CreateObjectSet<aspnet_PersonalizationAllUsers>("aspnet_PersonalizationAllUsers")); }
        }
        private ObjectSet<aspnet_PersonalizationAllUsers> _aspnet_PersonalizationAllUsers;

        /// <summary>
        /// CreateObjectSet resolves "aspnet_PersonalizationPerUser" against the model's container
        /// on the first get.
        /// </summary>
        public ObjectSet<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            get { return _aspnet_PersonalizationPerUser ?? (_aspnet_PersonalizationPerUser = CreateObjectSet<aspnet_PersonalizationPerUser>("aspnet_PersonalizationPerUser")); }
        }
        private ObjectSet<aspnet_PersonalizationPerUser> _aspnet_PersonalizationPerUser;

        /// <summary>
        /// Lazily created; the field below stays null in a fresh or cloned context until this
        /// getter runs.
        /// </summary>
        public ObjectSet<aspnet_Profile> aspnet_Profile
        {
            get { return _aspnet_Profile ?? (_aspnet_Profile = CreateObjectSet<aspnet_Profile>("aspnet_Profile")); }
        }
        private ObjectSet<aspnet_Profile> _aspnet_Profile;

        /// <summary>
        /// Rows here can also be changed through the aspnet_Roles_* function wrappers below, which
        /// run immediately and do not update entities already loaded into this context.
        /// </summary>
        public ObjectSet<aspnet_Roles> aspnet_Roles
        {
            get { return _aspnet_Roles ?? (_aspnet_Roles = CreateObjectSet<aspnet_Roles>("aspnet_Roles")); }
        }
        private ObjectSet<aspnet_Roles> _aspnet_Roles;

        /// <summary>
        /// First read stores the set in _aspnet_SchemaVersions; the ?? keeps later reads from
        /// building it again.
        /// </summary>
        public ObjectSet<aspnet_SchemaVersions> aspnet_SchemaVersions
        {
            get { return _aspnet_SchemaVersions ?? (_aspnet_SchemaVersions = CreateObjectSet<aspnet_SchemaVersions>("aspnet_SchemaVersions")); }
        }
        private ObjectSet<aspnet_SchemaVersions> _aspnet_SchemaVersions;

        /// <summary>
        /// LazyLoadingEnabled is true after construction, so navigation properties of users read
        /// here load when first touched.
        /// </summary>
        public ObjectSet<aspnet_Users> aspnet_Users
        {
            get { return _aspnet_Users ?? (_aspnet_Users = CreateObjectSet<aspnet_Users>("aspnet_Users")); }
        }
        private ObjectSet<aspnet_Users> _aspnet_Users;

        /// <summary>
        /// Deferred creation: CreateObjectSet runs only when code first reads this property.
        /// </summary>
        public ObjectSet<SyncToolExecutedDownloadsOnServerCommandsQueue> SyncToolExecutedDownloadsOnServerCommandsQueues
        {
            get { return _SyncToolExecutedDownloadsOnServerCommandsQueues ?? (_SyncToolExecutedDownloadsOnServerCommandsQueues = CreateObjectSet<SyncToolExecutedDownloadsOnServerCommandsQueue>("SyncToolExecutedDownloadsOnServerCommandsQueues")); }
        }
        private ObjectSet<SyncToolExecutedDownloadsOnServerCommandsQueue> _SyncToolExecutedDownloadsOnServerCommandsQueues;

        /// <summary>
        /// The set is per-context and cached; entities added to it are inserted on the next
        /// SaveChanges.
        /// </summary>
        public ObjectSet<SyncToolServerCommandsQueue> SyncToolServerCommandsQueues
        {
            get { return _SyncToolServerCommandsQueues ?? (_SyncToolServerCommandsQueues = CreateObjectSet<SyncToolServerCommandsQueue>("SyncToolServerCommandsQueues")); }
        }
        private ObjectSet<SyncToolServerCommandsQueue> _SyncToolServerCommandsQueues;

        /// <summary>
        /// Same lazy pattern, keyed on the entity set name "vw_aspnet_Applications".
        /// </summary>
        public ObjectSet<vw_aspnet_Applications> vw_aspnet_Applications
        {
            get { return _vw_aspnet_Applications ?? (_vw_aspnet_Applications = CreateObjectSet<vw_aspnet_Applications>("vw_aspnet_Applications")); }
        }
        private ObjectSet<vw_aspnet_Applications> _vw_aspnet_Applications;

        /// <summary>
        /// Queries are translated to SQL when enumerated; the getter itself only checks the cached
        /// field.
        /// </summary>
        public ObjectSet<vw_aspnet_MembershipUsers> vw_aspnet_MembershipUsers
        {
            get { return _vw_aspnet_MembershipUsers ?? (_vw_aspnet_MembershipUsers = CreateObjectSet<vw_aspnet_MembershipUsers>("vw_aspnet_MembershipUsers")); }
        }
        private ObjectSet<vw_aspnet_MembershipUsers> _vw_aspnet_MembershipUsers;

        /// <summary>
        /// Built on first read and reused for the lifetime of this context instance.
        /// </summary>
        public ObjectSet<vw_aspnet_Profiles> vw_aspnet_Profiles
        {
            get { return _vw_aspnet_Profiles ?? (_vw_aspnet_Profiles = CreateObjectSet<vw_aspnet_Profiles>("vw_aspnet_Profiles")); }
        }
        private ObjectSet<vw_aspnet_Profiles> _vw_aspnet_Profiles;

        /// <summary>
        /// A mismatched set name would surface as an exception on the first read of this property.
        /// </summary>
        public ObjectSet<vw_aspnet_Roles> vw_aspnet_Roles
        {
            get { return _vw_aspnet_Roles ?? (_vw_aspnet_Roles = CreateObjectSet<vw_aspnet_Roles>("vw_aspnet_Roles")); }
        }
        private ObjectSet<vw_aspnet_Roles> _vw_aspnet_Roles;

        /// <summary>
        /// Entities materialized here are tracked by this context with the default merge option, so
        /// repeated queries return the same object for the same key.
        /// </summary>
        public ObjectSet<vw_aspnet_Users> vw_aspnet_Users
        {
            get { return _vw_aspnet_Users ?? (_vw_aspnet_Users = CreateObjectSet<vw_aspnet_Users>("vw_aspnet_Users")); }
        }
        private ObjectSet<vw_aspnet_Users> _vw_aspnet_Users;

        /// <summary>
        /// Cached in _vw_aspnet_UsersInRoles; the field is never reset by any member of this class.
        /// </summary>
        public ObjectSet<vw_aspnet_UsersInRoles> vw_aspnet_UsersInRoles
        {
            get { return _vw_aspnet_UsersInRoles ?? (_vw_aspnet_UsersInRoles = CreateObjectSet<vw_aspnet_UsersInRoles>("vw_aspnet_UsersInRoles")); }
        }
        private ObjectSet<vw_aspnet_UsersInRoles> _vw_aspnet_UsersInRoles;

        /// <summary>
        /// First access builds the set through CreateObjectSet("vw_aspnet_WebPartState_Paths").
        /// </summary>
        public ObjectSet<vw_aspnet_WebPartState_Paths> vw_aspnet_WebPartState_Paths
        {
            get { return _vw_aspnet_WebPartState_Paths ?? (_vw_aspnet_WebPartState_Paths = CreateObjectSet<vw_aspnet_WebPartState_Paths>("vw_aspnet_WebPartState_Paths")); }
        }
        private ObjectSet<vw_aspnet_WebPartState_Paths> _vw_aspnet_WebPartState_Paths;

        /// <summary>
        /// Lazy and per-context, like every property in this region.
        /// </summary>
        public ObjectSet<vw_aspnet_WebPartState_Shared> vw_aspnet_WebPartState_Shared
        {
            get { return _vw_aspnet_WebPartState_Shared ?? (_vw_aspnet_WebPartState_Shared = CreateObjectSet<vw_aspnet_WebPartState_Shared>("vw_aspnet_WebPartState_Shared")); }
        }
        private ObjectSet<vw_aspnet_WebPartState_Shared> _vw_aspnet_WebPartState_Shared;

        /// <summary>
        /// Reading the property creates the set at most once per context; enumeration is what hits
        /// the database.
        /// </summary>
        public ObjectSet<vw_aspnet_WebPartState_User> vw_aspnet_WebPartState_User
        {
            get { return _vw_aspnet_WebPartState_User ?? (_vw_aspnet_WebPartState_User = CreateObjectSet<vw_aspnet_WebPartState_User>("vw_aspnet_WebPartState_User")); }
        }
        private ObjectSet<vw_aspnet_WebPartState_User> _vw_aspnet_WebPartState_User;

        /// <summary>
        /// The backing field holds the set after the first read; a context made by Clone rebuilds
        /// its own.
        /// </summary>
        public ObjectSet<SyncToolServerCommandsQueueView> SyncToolServerCommandsQueueViews
        {
            get { return _SyncToolServerCommandsQueueViews ?? (_SyncToolServerCommandsQueueViews = CreateObjectSet<SyncToolServerCommandsQueueView>("SyncToolServerCommandsQueueViews")); }
        }
        private ObjectSet<SyncToolServerCommandsQueueView> _SyncToolServerCommandsQueueViews;

        /// <summary>
        /// Queries built over this set are IQueryable and compose with Where, Select and the other
        /// LINQ operators before any SQL runs.
        /// </summary>
        public ObjectSet<tabProgressivi> tabProgressivis
        {
            get { return _tabProgressivis ?? (_tabProgressivis = CreateObjectSet<tabProgressivi>("tabProgressivis")); }
        }
        private ObjectSet<tabProgressivi> _tabProgressivis;

        /// <summary>
        /// Created on first get from the entity set "IdSequences"; later gets return the cached
        /// instance.
        /// </summary>
        public ObjectSet<IdSequence> IdSequences
        {
            get { return _IdSequences ?? (_IdSequences = CreateObjectSet<IdSequence>("IdSequences")); }
        }
        private ObjectSet<IdSequence> _IdSequences;

        /// <summary>
        /// Property, type and set share the name vw_aspnet_UsersInRoles_Extended; the string passed
        /// to CreateObjectSet is what binds it.
        /// </summary>
        public ObjectSet<vw_aspnet_UsersInRoles_Extended> vw_aspnet_UsersInRoles_Extended
        {
            get { return _vw_aspnet_UsersInRoles_Extended ?? (_vw_aspnet_UsersInRoles_Extended = CreateObjectSet<vw_aspnet_UsersInRoles_Extended>("vw_aspnet_UsersInRoles_Extended")); }
        }
        private ObjectSet<vw_aspnet_UsersInRoles_Extended> _vw_aspnet_UsersInRoles_Extended;

        /// <summary>
        /// Lazily created and cached; no database work happens until a query over it is enumerated.
        /// </summary>
        public ObjectSet<SyncToolExportCommandsQueueCompactView> SyncToolExportCommandsQueueCompactViews
        {
            get { return _SyncToolExportCommandsQueueCompactViews ?? (_SyncToolExportCommandsQueueCompactViews = CreateObjectSet<SyncToolExportCommandsQueueCompactView>("SyncToolExportCommandsQueueCompactViews")); }
        }
        private ObjectSet<SyncToolExportCommandsQueueCompactView> _SyncToolExportCommandsQueueCompactViews;

        /// <summary>
        /// Same pattern: the null check builds the set on the first call only.
        /// </summary>
        public ObjectSet<SyncToolServerCommandsQueueExtendedView> SyncToolServerCommandsQueueExtendedViews
        {
            get { return _SyncToolServerCommandsQueueExtendedViews ?? (_SyncToolServerCommandsQueueExtendedViews = CreateObjectSet<SyncToolServerCommandsQueueExtendedView>("SyncToolServerCommandsQueueExtendedViews")); }
        }
        private ObjectSet<SyncToolServerCommandsQueueExtendedView> _SyncToolServerCommandsQueueExtendedViews;

        /// <summary>
        /// Entities read here are tracked and show in DirtyObjects once changed, until SaveChanges
        /// accepts them.
        /// </summary>
        public ObjectSet<SyncToolServerDownloadedCommandsView> SyncToolServerDownloadedCommandsViews
        {
            get { return _SyncToolServerDownloadedCommandsViews ?? (_SyncToolServerDownloadedCommandsViews = CreateObjectSet<SyncToolServerDownloadedCommandsView>("SyncToolServerDownloadedCommandsViews")); }
        }
        private ObjectSet<SyncToolServerDownloadedCommandsView> _SyncToolServerDownloadedCommandsViews;

        /// <summary>
        /// The set is created from the name "SyncToolImportPendingCommandsCompactViews" when first
        /// read.
        /// </summary>
        public ObjectSet<SyncToolImportPendingCommandsCompactView> SyncToolImportPendingCommandsCompactViews
        {
            get { return _SyncToolImportPendingCommandsCompactViews ?? (_SyncToolImportPendingCommandsCompactViews = CreateObjectSet<SyncToolImportPendingCommandsCompactView>("SyncToolImportPendingCommandsCompactViews")); }
        }
        private ObjectSet<SyncToolImportPendingCommandsCompactView> _SyncToolImportPendingCommandsCompactViews;

        /// <summary>
        /// Property, type and entity set share the name I18NData, and the wrapper AddToI18NData
        /// uses the same string.
        /// </summary>
        public ObjectSet<I18NData> I18NData
        {
            get { return _I18NData ?? (_I18NData = CreateObjectSet<I18NData>("I18NData")); }
        }
        private ObjectSet<I18NData> _I18NData;

        /// <summary>
        /// Built on first read, then served from _SyncToolServerDownloadedCommandsExtendedViews.
        /// </summary>
        public ObjectSet<SyncToolServerDownloadedCommandsExtendedView> SyncToolServerDownloadedCommandsExtendedViews
        {
            get { return _SyncToolServerDownloadedCommandsExtendedViews ?? (_SyncToolServerDownloadedCommandsExtendedViews = CreateObjectSet<SyncToolServerDownloadedCommandsExtendedView>("SyncToolServerDownloadedCommandsExtendedViews")); }
        }
        private ObjectSet<SyncToolServerDownloadedCommandsExtendedView> _SyncToolServerDownloadedCommandsExtendedViews;

        /// <summary>
        /// Lazily built per context; LINQ over it translates to SQL on enumeration.
        /// </summary>
        public ObjectSet<CultureInfoDefinition> CultureInfoDefinitions
        {
            get { return _CultureInfoDefinitions ?? (_CultureInfoDefinitions = CreateObjectSet<CultureInfoDefinition>("CultureInfoDefinitions")); }
        }
        private ObjectSet<CultureInfoDefinition> _CultureInfoDefinitions;

        /// <summary>
        /// Cached after the first get; a fresh context starts again with a null field.
        /// </summary>
        public ObjectSet<CultureInfoContext> CultureInfoContexts
        {
            get { return _CultureInfoContexts ?? (_CultureInfoContexts = CreateObjectSet<CultureInfoContext>("CultureInfoContexts")); }
        }
        private ObjectSet<CultureInfoContext> _CultureInfoContexts;

        /// <summary>
        /// Changes to entities from this set are persisted only through SaveChanges on this same
        /// context.
        /// </summary>
        public ObjectSet<CultureInfoContextsUsage> CultureInfoContextsUsages
        {
            get { return _CultureInfoContextsUsages ?? (_CultureInfoContextsUsages = CreateObjectSet<CultureInfoContextsUsage>("CultureInfoContextsUsages")); }
        }
        private ObjectSet<CultureInfoContextsUsage> _CultureInfoContextsUsages;

        /// <summary>
        /// First read builds the set through CreateObjectSet("SyncToolHooksExclusions").
        /// </summary>
        public ObjectSet<SyncToolHooksExclusion> SyncToolHooksExclusions
        {
            get { return _SyncToolHooksExclusions ?? (_SyncToolHooksExclusions = CreateObjectSet<SyncToolHooksExclusion>("SyncToolHooksExclusions")); }
        }
        private ObjectSet<SyncToolHooksExclusion> _SyncToolHooksExclusions;

        /// <summary>
        /// Deferred set creation; nothing is sent to the database by this getter.
        /// </summary>
        public ObjectSet<SyncToolHooksExclusionsSchema> SyncToolHooksExclusionsSchemas
        {
            get { return _SyncToolHooksExclusionsSchemas ?? (_SyncToolHooksExclusionsSchemas = CreateObjectSet<SyncToolHooksExclusionsSchema>("SyncToolHooksExclusionsSchemas")); }
        }
        private ObjectSet<SyncToolHooksExclusionsSchema> _SyncToolHooksExclusionsSchemas;

        /// <summary>
        /// Same lazy pattern; the entity set string must exist in the model's container.
        /// </summary>
        public ObjectSet<SyncToolExcludedTablesFromHook> SyncToolExcludedTablesFromHooks
        {
            get { return _SyncToolExcludedTablesFromHooks ?? (_SyncToolExcludedTablesFromHooks = CreateObjectSet<SyncToolExcludedTablesFromHook>("SyncToolExcludedTablesFromHooks")); }
        }
        private ObjectSet<SyncToolExcludedTablesFromHook> _SyncToolExcludedTablesFromHooks;

        /// <summary>
        /// Rows here may also be affected by FillCatalogStorageStock and
        /// RecalculateCatalogStorageStock below, which run at once and leave entities already
        /// loaded in this context unchanged.
        /// </summary>
        public ObjectSet<CatalogStorageStockSimpleView> CatalogStorageStockSimpleViews
        {
            get { return _CatalogStorageStockSimpleViews ?? (_CatalogStorageStockSimpleViews = CreateObjectSet<CatalogStorageStockSimpleView>("CatalogStorageStockSimpleViews")); }
        }
        private ObjectSet<CatalogStorageStockSimpleView> _CatalogStorageStockSimpleViews;

        /// <summary>
        /// Cached in its backing field after the first read.
        /// </summary>
        public ObjectSet<SyncToolServerDeletableCommandsQueueView> SyncToolServerDeletableCommandsQueueViews
        {
            get { return _SyncToolServerDeletableCommandsQueueViews ?? (_SyncToolServerDeletableCommandsQueueViews = CreateObjectSet<SyncToolServerDeletableCommandsQueueView>("SyncToolServerDeletableCommandsQueueViews")); }
        }
        private ObjectSet<SyncToolServerDeletableCommandsQueueView> _SyncToolServerDeletableCommandsQueueViews;

        /// <summary>
        /// Created on the first get and reused; the name string matches the one passed by the AddTo
        /// method for this set.
        /// </summary>
        public ObjectSet<SyncToolHooksExclusionsSchemasServerCommand> SyncToolHooksExclusionsSchemasServerCommands
        {
            get { return _SyncToolHooksExclusionsSchemasServerCommands ?? (_SyncToolHooksExclusionsSchemasServerCommands = CreateObjectSet<SyncToolHooksExclusionsSchemasServerCommand>("SyncToolHooksExclusionsSchemasServerCommands")); }
        }
        private ObjectSet<SyncToolHooksExclusionsSchemasServerCommand> _SyncToolHooksExclusionsSchemasServerCommands;

        /// <summary>
        /// Lazily built per context instance.
        /// </summary>
        public ObjectSet<SyncToolServerDeletableCommandsQueueCompactView> SyncToolServerDeletableCommandsQueueCompactViews
        {
            get { return _SyncToolServerDeletableCommandsQueueCompactViews ?? (_SyncToolServerDeletableCommandsQueueCompactViews = CreateObjectSet<SyncToolServerDeletableCommandsQueueCompactView>("SyncToolServerDeletableCommandsQueueCompactViews")); }
        }
        private ObjectSet<SyncToolServerDeletableCommandsQueueCompactView> _SyncToolServerDeletableCommandsQueueCompactViews;

        /// <summary>
        /// First read creates the set; later reads return it without calling CreateObjectSet.
        /// </summary>
        public ObjectSet<SyncToolServerDeletableCommandsQueueExtendedView> SyncToolServerDeletableCommandsQueueExtendedViews
        {
            get { return _SyncToolServerDeletableCommandsQueueExtendedViews ?? (_SyncToolServerDeletableCommandsQueueExtendedViews = CreateObjectSet<SyncToolServerDeletableCommandsQueueExtendedView>("SyncToolServerDeletableCommandsQueueExtendedViews")); }
        }
        private ObjectSet<SyncToolServerDeletableCommandsQueueExtendedView> _SyncToolServerDeletableCommandsQueueExtendedViews;

        /// <summary>
        /// The LogEvent and SimpleLogEvent wrappers below write through function imports, not
        /// through this set, so entities loaded here are not refreshed by them.
        /// </summary>
        public ObjectSet<EventsLog> EventsLogs
        {
            get { return _EventsLogs ?? (_EventsLogs = CreateObjectSet<EventsLog>("EventsLogs")); }
        }
        private ObjectSet<EventsLog> _EventsLogs;

        /// <summary>
        /// Lazy creation keyed on "ProductsBindingsExternalSources".
        /// </summary>
        public ObjectSet<ProductsBindingsExternalSource> ProductsBindingsExternalSources
        {
            get { return _ProductsBindingsExternalSources ?? (_ProductsBindingsExternalSources = CreateObjectSet<ProductsBindingsExternalSource>("ProductsBindingsExternalSources")); }
        }
        private ObjectSet<ProductsBindingsExternalSource> _ProductsBindingsExternalSources;

        /// <summary>
        /// Built on first read and cached for this context.
        /// </summary>
        public ObjectSet<ProductsBindingsToExternalSource> ProductsBindingsToExternalSources
        {
            get { return _ProductsBindingsToExternalSources ?? (_ProductsBindingsToExternalSources = CreateObjectSet<ProductsBindingsToExternalSource>("ProductsBindingsToExternalSources")); }
        }
        private ObjectSet<ProductsBindingsToExternalSource> _ProductsBindingsToExternalSources;

        /// <summary>
        /// GenerateFullAmazonExportCommandsQueue, ClearAmazonExportCommandsQueue and
        /// CompactAmazonExportCommandsQueue below run as immediate function calls; entities already
        /// loaded here are not updated by them.
        /// </summary>
        public ObjectSet<AmazonExportCommandsQueue> AmazonExportCommandsQueues
        {
            get { return _AmazonExportCommandsQueues ?? (_AmazonExportCommandsQueues = CreateObjectSet<AmazonExportCommandsQueue>("AmazonExportCommandsQueues")); }
        }
        private ObjectSet<AmazonExportCommandsQueue> _AmazonExportCommandsQueues;

        /// <summary>
        /// Created once per context from the entity set "AmazonMarketPlaces".
        /// </summary>
        public ObjectSet<AmazonMarketPlace> AmazonMarketPlaces
        {
            get { return _AmazonMarketPlaces ?? (_AmazonMarketPlaces = CreateObjectSet<AmazonMarketPlace>("AmazonMarketPlaces")); }
        }
        private ObjectSet<AmazonMarketPlace> _AmazonMarketPlaces;

        /// <summary>
        /// Lazily built; queries over it are translated to SQL when enumerated.
        /// </summary>
        public ObjectSet<AmazonExportCommandsQueueCompactView> AmazonExportCommandsQueueCompactViews
        {
            get { return _AmazonExportCommandsQueueCompactViews ?? (_AmazonExportCommandsQueueCompactViews = CreateObjectSet<AmazonExportCommandsQueueCompactView>("AmazonExportCommandsQueueCompactViews")); }
        }
        private ObjectSet<AmazonExportCommandsQueueCompactView> _AmazonExportCommandsQueueCompactViews;

        /// <summary>
        /// First get creates and caches the set.
        /// </summary>
        public ObjectSet<AmazonExportCommandsQueueView> AmazonExportCommandsQueueViews
        {
            get { return _AmazonExportCommandsQueueViews ?? (_AmazonExportCommandsQueueViews = CreateObjectSet<AmazonExportCommandsQueueView>("AmazonExportCommandsQueueViews")); }
        }
        private ObjectSet<AmazonExportCommandsQueueView> _AmazonExportCommandsQueueViews;

        /// <summary>
        /// Same lazy pattern, keyed on "GetConditionallyCreateColumnCommandsViews".
        /// </summary>
        public ObjectSet<GetConditionallyCreateColumnCommandsView> GetConditionallyCreateColumnCommandsViews
        {
            get { return _GetConditionallyCreateColumnCommandsViews ?? (_GetConditionallyCreateColumnCommandsViews = CreateObjectSet<GetConditionallyCreateColumnCommandsView>("GetConditionallyCreateColumnCommandsViews")); }
        }
        private ObjectSet<GetConditionallyCreateColumnCommandsView> _GetConditionallyCreateColumnCommandsViews;

        /// <summary>
        /// Rows written by EnqueueXmlDataItem below go through a function import, so entities of
        /// this set already tracked here do not see them until queried again.
        /// </summary>
        public ObjectSet<XmlDataItem> XmlDataItems
        {
            get { return _XmlDataItems ?? (_XmlDataItems = CreateObjectSet<XmlDataItem>("XmlDataItems")); }
        }
        private ObjectSet<XmlDataItem> _XmlDataItems;

        /// <summary>
        /// Lazily created and cached in _XmlDataItemsTrackings.
        /// </summary>
        public ObjectSet<XmlDataItemsTracking> XmlDataItemsTrackings
        {
            get { return _XmlDataItemsTrackings ?? (_XmlDataItemsTrackings = CreateObjectSet<XmlDataItemsTracking>("XmlDataItemsTrackings")); }
        }
        private ObjectSet<XmlDataItemsTracking> _XmlDataItemsTrackings;

        /// <summary>
        /// Built on first read from the entity set "XmlDataItemsTypes".
        /// </summary>
        public ObjectSet<XmlDataItemsType> XmlDataItemsTypes
        {
            get { return _XmlDataItemsTypes ?? (_XmlDataItemsTypes = CreateObjectSet<XmlDataItemsType>("XmlDataItemsTypes")); }
        }
        private ObjectSet<XmlDataItemsType> _XmlDataItemsTypes;

        /// <summary>
        /// RemoveSyncToolClient and DeleteSyncToolClient below act through function imports, not
        /// through this set, and do not touch entities already tracked here.
        /// </summary>
        public ObjectSet<SyncToolClient> SyncToolClients
        {
            get { return _SyncToolClients ?? (_SyncToolClients = CreateObjectSet<SyncToolClient>("SyncToolClients")); }
        }
        private ObjectSet<SyncToolClient> _SyncToolClients;

        /// <summary>
        /// Created once per context and then reused.
        /// </summary>
        public ObjectSet<SyncToolHooksExtension> SyncToolHooksExtensions
        {
            get { return _SyncToolHooksExtensions ?? (_SyncToolHooksExtensions = CreateObjectSet<SyncToolHooksExtension>("SyncToolHooksExtensions")); }
        }
        private ObjectSet<SyncToolHooksExtension> _SyncToolHooksExtensions;

        /// <summary>
        /// Lazily built; the getter performs only a null check after the first call.
        /// </summary>
        public ObjectSet<SyncToolServerDownloadedCommandsCompactView> SyncToolServerDownloadedCommandsCompactViews
        {
            get { return _SyncToolServerDownloadedCommandsCompactViews ?? (_SyncToolServerDownloadedCommandsCompactViews = CreateObjectSet<SyncToolServerDownloadedCommandsCompactView>("SyncToolServerDownloadedCommandsCompactViews")); }
        }
        private ObjectSet<SyncToolServerDownloadedCommandsCompactView> _SyncToolServerDownloadedCommandsCompactViews;

        /// <summary>
        /// First read builds the set; later reads return the cached one.
        /// </summary>
        public ObjectSet<XmlDataItemsCompactView> XmlDataItemsCompactViews
        {
            get { return _XmlDataItemsCompactViews ?? (_XmlDataItemsCompactViews = CreateObjectSet<XmlDataItemsCompactView>("XmlDataItemsCompactViews")); }
        }
        private ObjectSet<XmlDataItemsCompactView> _XmlDataItemsCompactViews;

        /// <summary>
        /// Same pattern, keyed on "XmlDataItemsCompactViewForLocalSyncToolClients".
        /// </summary>
        public ObjectSet<XmlDataItemsCompactViewForLocalSyncToolClient> XmlDataItemsCompactViewForLocalSyncToolClients
        {
            get { return _XmlDataItemsCompactViewForLocalSyncToolClients ?? (_XmlDataItemsCompactViewForLocalSyncToolClients = CreateObjectSet<XmlDataItemsCompactViewForLocalSyncToolClient>("XmlDataItemsCompactViewForLocalSyncToolClients")); }
        }
        private ObjectSet<XmlDataItemsCompactViewForLocalSyncToolClient> _XmlDataItemsCompactViewForLocalSyncToolClients;

        /// <summary>
        /// Lazily created per context instance.
        /// </summary>
        public ObjectSet<XmlDataItemsCompactViewSentByLocalSyncToolClient> XmlDataItemsCompactViewSentByLocalSyncToolClients
        {
            get { return _XmlDataItemsCompactViewSentByLocalSyncToolClients ?? (_XmlDataItemsCompactViewSentByLocalSyncToolClients = CreateObjectSet<XmlDataItemsCompactViewSentByLocalSyncToolClient>("XmlDataItemsCompactViewSentByLocalSyncToolClients")); }
        }
        private ObjectSet<XmlDataItemsCompactViewSentByLocalSyncToolClient> _XmlDataItemsCompactViewSentByLocalSyncToolClients;

        /// <summary>
        /// Built on first get from its entity set name and cached in the field below.
        /// </summary>
        public ObjectSet<XmlDataItemsTrackingCompactViewSentByLocalSyncToolClient> XmlDataItemsTrackingCompactViewSentByLocalSyncToolClients
        {
            get { return _XmlDataItemsTrackingCompactViewSentByLocalSyncToolClients ?? (_XmlDataItemsTrackingCompactViewSentByLocalSyncToolClients = CreateObjectSet<XmlDataItemsTrackingCompactViewSentByLocalSyncToolClient>("XmlDataItemsTrackingCompactViewSentByLocalSyncToolClients")); }
        }
        private ObjectSet<XmlDataItemsTrackingCompactViewSentByLocalSyncToolClient> _XmlDataItemsTrackingCompactViewSentByLocalSyncToolClients;

        /// <summary>
        /// Lazy and per-context; enumeration is what reaches the database.
        /// </summary>
        public ObjectSet<DefaultStorageView> DefaultStorageViews
        {
            get { return _DefaultStorageViews ?? (_DefaultStorageViews = CreateObjectSet<DefaultStorageView>("DefaultStorageViews")); }
        }
        private ObjectSet<DefaultStorageView> _DefaultStorageViews;

        /// <summary>
        /// Created on first read; stock rows may be changed by the catalog stock functions below
        /// without this context noticing.
        /// </summary>
        public ObjectSet<CatalogStorageStockView> CatalogStorageStockViews
        {
            get { return _CatalogStorageStockViews ?? (_CatalogStorageStockViews = CreateObjectSet<CatalogStorageStockView>("CatalogStorageStockViews")); }
        }
        private ObjectSet<CatalogStorageStockView> _CatalogStorageStockViews;

        /// <summary>
        /// Property, type and set share the name tabPersonale_Presenze; the CreateObjectSet string
        /// binds it to the model.
        /// </summary>
        public ObjectSet<tabPersonale_Presenze> tabPersonale_Presenze
        {
            get { return _tabPersonale_Presenze ?? (_tabPersonale_Presenze = CreateObjectSet<tabPersonale_Presenze>("tabPersonale_Presenze")); }
        }
        private ObjectSet<tabPersonale_Presenze> _tabPersonale_Presenze;

        /// <summary>
        /// Property, type and set share the name PIZ_Messaggi; the parameter of AddToPIZ_Messaggi
        /// is named pIZ_Messaggi to avoid the clash.
        /// </summary>
        public ObjectSet<PIZ_Messaggi> PIZ_Messaggi
        {
            get { return _PIZ_Messaggi ?? (_PIZ_Messaggi = CreateObjectSet<PIZ_Messaggi>("PIZ_Messaggi")); }
        }
        private ObjectSet<PIZ_Messaggi> _PIZ_Messaggi;

        /// <summary>
        /// Lazily built and cached.
        /// </summary>
        public ObjectSet<SyncToolServerClientsError> SyncToolServerClientsErrors
        {
            get { return _SyncToolServerClientsErrors ?? (_SyncToolServerClientsErrors = CreateObjectSet<SyncToolServerClientsError>("SyncToolServerClientsErrors")); }
        }
        private ObjectSet<SyncToolServerClientsError> _SyncToolServerClientsErrors;

        /// <summary>
        /// Created on the first read of the property and served from _tabArticolis afterwards.
        /// </summary>
        public ObjectSet<tabArticoli> tabArticolis
        {
            get { return _tabArticolis ?? (_tabArticolis = CreateObjectSet<tabArticoli>("tabArticolis")); }
        }
        private ObjectSet<tabArticoli> _tabArticolis;

        /// <summary>
        /// Property, type and set share the name tabDatiUlteriori_Dati; lazily built like the
        /// others.
        /// </summary>
        public ObjectSet<tabDatiUlteriori_Dati> tabDatiUlteriori_Dati
        {
            get { return _tabDatiUlteriori_Dati ?? (_tabDatiUlteriori_Dati = CreateObjectSet<tabDatiUlteriori_Dati>("tabDatiUlteriori_Dati")); }
        }
        private ObjectSet<tabDatiUlteriori_Dati> _tabDatiUlteriori_Dati;

        /// <summary>
        /// Lazy creation keyed on "tabDatiUlteriori_datiPredefiniti", with the lower-case d kept as
        /// the model names it.
        /// </summary>
        public ObjectSet<tabDatiUlteriori_datiPredefiniti> tabDatiUlteriori_datiPredefiniti
        {
            get { return _tabDatiUlteriori_datiPredefiniti ?? (_tabDatiUlteriori_datiPredefiniti = CreateObjectSet<tabDatiUlteriori_datiPredefiniti>("tabDatiUlteriori_datiPredefiniti")); }
        }
        private ObjectSet<tabDatiUlteriori_datiPredefiniti> _tabDatiUlteriori_datiPredefiniti;

        /// <summary>
        /// Built on first read and cached per context.
        /// </summary>
        public ObjectSet<tabDatiUlteriori_DefinizioneDati> tabDatiUlteriori_DefinizioneDati
        {
            get { return _tabDatiUlteriori_DefinizioneDati ?? (_tabDatiUlteriori_DefinizioneDati = CreateObjectSet<tabDatiUlteriori_DefinizioneDati>("tabDatiUlteriori_DefinizioneDati")); }
        }
        private ObjectSet<tabDatiUlteriori_DefinizioneDati> _tabDatiUlteriori_DefinizioneDati;

        /// <summary>
        /// Same lazy pattern; the field below is the only cache.
        /// </summary>
        public ObjectSet<tabDatiUlteriori_Gruppi> tabDatiUlteriori_Gruppi
        {
            get { return _tabDatiUlteriori_Gruppi ?? (_tabDatiUlteriori_Gruppi = CreateObjectSet<tabDatiUlteriori_Gruppi>("tabDatiUlteriori_Gruppi")); }
        }
        private ObjectSet<tabDatiUlteriori_Gruppi> _tabDatiUlteriori_Gruppi;

        /// <summary>
        /// Entity set name "tabDettaglioMagazzinoes" as written, used again by
        /// AddTotabDettaglioMagazzinoes.
        /// </summary>
        public ObjectSet<tabDettaglioMagazzino> tabDettaglioMagazzinoes
        {
            get { return _tabDettaglioMagazzinoes ?? (_tabDettaglioMagazzinoes = CreateObjectSet<tabDettaglioMagazzino>("tabDettaglioMagazzinoes")); }
        }
        private ObjectSet<tabDettaglioMagazzino> _tabDettaglioMagazzinoes;

        /// <summary>
        /// Lazily created on first get.
        /// </summary>
        public ObjectSet<tabProduttori> tabProduttoris
        {
            get { return _tabProduttoris ?? (_tabProduttoris = CreateObjectSet<tabProduttori>("tabProduttoris")); }
        }
        private ObjectSet<tabProduttori> _tabProduttoris;

        /// <summary>
        /// Built on first read and reused; the name string matches the AddTo method for this set.
        /// </summary>
        public ObjectSet<tabTestateMagazzino> tabTestateMagazzinoes
        {
            get { return _tabTestateMagazzinoes ?? (_tabTestateMagazzinoes = CreateObjectSet<tabTestateMagazzino>("tabTestateMagazzinoes")); }
        }
        private ObjectSet<tabTestateMagazzino> _tabTestateMagazzinoes;

        /// <summary>
        /// Property, type and set share the name tabWeb_Aggiornamenti; lazily built.
        /// </summary>
        public ObjectSet<tabWeb_Aggiornamenti> tabWeb_Aggiornamenti
        {
            get { return _tabWeb_Aggiornamenti ?? (_tabWeb_Aggiornamenti = CreateObjectSet<tabWeb_Aggiornamenti>("tabWeb_Aggiornamenti")); }
        }
        private ObjectSet<tabWeb_Aggiornamenti> _tabWeb_Aggiornamenti;

        /// <summary>
        /// Created once per context and cached.
        /// </summary>
        public ObjectSet<tabWeb_Categorie> tabWeb_Categorie
        {
            get { return _tabWeb_Categorie ?? (_tabWeb_Categorie = CreateObjectSet<tabWeb_Categorie>("tabWeb_Categorie")); }
        }
        private ObjectSet<tabWeb_Categorie> _tabWeb_Categorie;

        /// <summary>
        /// First read builds the set from "tabWeb_FileFtp".
        /// </summary>
        public ObjectSet<tabWeb_FileFtp> tabWeb_FileFtp
        {
            get { return _tabWeb_FileFtp ?? (_tabWeb_FileFtp = CreateObjectSet<tabWeb_FileFtp>("tabWeb_FileFtp")); }
        }
        private ObjectSet<tabWeb_FileFtp> _tabWeb_FileFtp;

        /// <summary>
        /// Lazily built per context.
        /// </summary>
        public ObjectSet<tabWeb_GruppiCategorie> tabWeb_GruppiCategorie
        {
            get { return _tabWeb_GruppiCategorie ?? (_tabWeb_GruppiCategorie = CreateObjectSet<tabWeb_GruppiCategorie>("tabWeb_GruppiCategorie")); }
        }
        private ObjectSet<tabWeb_GruppiCategorie> _tabWeb_GruppiCategorie;

        /// <summary>
        /// Same lazy pattern as the other tabWeb_ sets.
        /// </summary>
        public ObjectSet<tabWeb_SottoCategorie> tabWeb_SottoCategorie
        {
            get { return _tabWeb_SottoCategorie ?? (_tabWeb_SottoCategorie = CreateObjectSet<tabWeb_SottoCategorie>("tabWeb_SottoCategorie")); }
        }
        private ObjectSet<tabWeb_SottoCategorie> _tabWeb_SottoCategorie;

        /// <summary>
        /// Created on first read and cached in _tabDettaglioOrdiniFornitores.
        /// </summary>
        public ObjectSet<tabDettaglioOrdiniFornitore> tabDettaglioOrdiniFornitores
        {
            get { return _tabDettaglioOrdiniFornitores ?? (_tabDettaglioOrdiniFornitores = CreateObjectSet<tabDettaglioOrdiniFornitore>("tabDettaglioOrdiniFornitores")); }
        }
        private ObjectSet<tabDettaglioOrdiniFornitore> _tabDettaglioOrdiniFornitores;

        /// <summary>
        /// Lazily built from the entity set "tabTestateOrdiniClientes".
        /// </summary>
        public ObjectSet<tabTestateOrdiniCliente> tabTestateOrdiniClientes
        {
            get { return _tabTestateOrdiniClientes ?? (_tabTestateOrdiniClientes = CreateObjectSet<tabTestateOrdiniCliente>("tabTestateOrdiniClientes")); }
        }
        private ObjectSet<tabTestateOrdiniCliente> _tabTestateOrdiniClientes;

        /// <summary>
        /// Cached after the first get.
        /// </summary>
        public ObjectSet<tabTipoPagamenti> tabTipoPagamentis
        {
            get { return _tabTipoPagamentis ?? (_tabTipoPagamentis = CreateObjectSet<tabTipoPagamenti>("tabTipoPagamentis")); }
        }
        private ObjectSet<tabTipoPagamenti> _tabTipoPagamentis;

        /// <summary>
        /// Created once per context on first read.
        /// </summary>
        public ObjectSet<tabUtenti> tabUtentis
        {
            get { return _tabUtentis ?? (_tabUtentis = CreateObjectSet<tabUtenti>("tabUtentis")); }
        }
        private ObjectSet<tabUtenti> _tabUtentis;

        /// <summary>
        /// Lazily built and reused from its backing field.
        /// </summary>
        public ObjectSet<tabAliquoteIva> tabAliquoteIvas
        {
            get { return _tabAliquoteIvas ?? (_tabAliquoteIvas = CreateObjectSet<tabAliquoteIva>("tabAliquoteIvas")); }
        }
        private ObjectSet<tabAliquoteIva> _tabAliquoteIvas;

        /// <summary>
        /// Capital-T name kept as in the model; lazily built like the others.
        /// </summary>
        public ObjectSet<TabArticoliFornitori> TabArticoliFornitoris
        {
            get { return _TabArticoliFornitoris ?? (_TabArticoliFornitoris = CreateObjectSet<TabArticoliFornitori>("TabArticoliFornitoris")); }
        }
        private ObjectSet<TabArticoliFornitori> _TabArticoliFornitoris;

        /// <summary>
        /// Created on first read from "tabValutes".
        /// </summary>
        public ObjectSet<tabValute> tabValutes
        {
            get { return _tabValutes ?? (_tabValutes = CreateObjectSet<tabValute>("tabValutes")); }
        }
        private ObjectSet<tabValute> _tabValutes;

        /// <summary>
        /// Lazily built per context.
        /// </summary>
        public ObjectSet<tabPrezziVendita> tabPrezziVenditas
        {
            get { return _tabPrezziVenditas ?? (_tabPrezziVenditas = CreateObjectSet<tabPrezziVendita>("tabPrezziVenditas")); }
        }
        private ObjectSet<tabPrezziVendita> _tabPrezziVenditas;

        /// <summary>
        /// Built on first read and cached in _WarehouseValorizationStates.
        /// </summary>
        public ObjectSet<WarehouseValorizationState> WarehouseValorizationStates
        {
            get { return _WarehouseValorizationStates ?? (_WarehouseValorizationStates = CreateObjectSet<WarehouseValorizationState>("WarehouseValorizationStates")); }
        }
        private ObjectSet<WarehouseValorizationState> _WarehouseValorizationStates;

        /// <summary>
        /// Last set in this region; same lazy creation, per-context cache and deferred queries as
        /// every property above.
        /// </summary>
        public ObjectSet<SyncToolServerClientsStatsView> SyncToolServerClientsStatsViews
        {
            get { return _SyncToolServerClientsStatsViews ?? (_SyncToolServerClientsStatsViews = CreateObjectSet<SyncToolServerClientsStatsView>("SyncToolServerClientsStatsViews")); }
        }
        private ObjectSet<SyncToolServerClientsStatsView> _SyncToolServerClientsStatsViews;

        #endregion

        #region Metodi AddTo

        /// <summary>
        /// Puts the entity into the "tabAbis" entity set in the Added state; the INSERT is sent
        /// only by the next SaveChanges on this context.
        /// </summary>
        public void AddTotabAbis(tabAbi tabAbi)
        {
            AddObject("tabAbis", tabAbi);
        }

        /// <summary>
        /// Same effect as tabAccontiClientis.AddObject(entity), since both pass the same entity set
        /// name to the context.
        /// </summary>
        public void AddTotabAccontiClientis(tabAccontiClienti tabAccontiClienti)
        {
            AddObject("tabAccontiClientis", tabAccontiClienti);
        }

        /// <summary>
        /// An entity still attached to another context cannot be added here; the framework throws
        /// unless it is detached there first.
        /// </summary>
        public void AddTotabAnagraficaGruppiVariantis(tabAnagraficaGruppiVarianti tabAnagraficaGruppiVarianti)
        {
            AddObject("tabAnagraficaGruppiVariantis", tabAnagraficaGruppiVarianti);
        }

        /// <summary>
        /// Untracked entities reachable from this one through navigation properties are added along
        /// with it.
        /// </summary>
        public void AddTotabAnagraficaVariantis(tabAnagraficaVarianti tabAnagraficaVarianti)
        {
            AddObject("tabAnagraficaVariantis", tabAnagraficaVarianti);
        }

        /// <summary>
        /// Until SaveChanges runs, Refresh in the extensions can undo this add, because it detaches
        /// every entry in the Added state.
        /// </summary>
        public void AddToTabAppuntamentis(TabAppuntamenti tabAppuntamenti)
        {
            AddObject("TabAppuntamentis", tabAppuntamenti);
        }

        /// <summary>
        /// The parameter shares its name with its type and with the property; inside the method the
        /// name refers to the parameter.
        /// </summary>
        public void AddTotabAppuntamenti_HTML(tabAppuntamenti_HTML tabAppuntamenti_HTML)
        {
            AddObject("tabAppuntamenti_HTML", tabAppuntamenti_HTML);
        }

        /// <summary>
        /// From this call until the save, the entity appears in DirtyObjects with state Added.
        /// </summary>
        public void AddTotabArticoliCorrelatis(tabArticoliCorrelati tabArticoliCorrelati)
        {
            AddObject("tabArticoliCorrelatis", tabArticoliCorrelati);
        }

        /// <summary>
        /// If SaveChanges later throws, the entity stays Added in the context, so a retry sends it
        /// again.
        /// </summary>
        public void AddTotabBarcodes(tabBarcode tabBarcode)
        {
            AddObject("tabBarcodes", tabBarcode);
        }

        /// <summary>
        /// The key is not assigned here; the value the caller set on the entity is what gets
        /// inserted unless the model marks the key as store-generated.
        /// </summary>
        public void AddTotabBollettaris(tabBollettari tabBollettari)
        {
            AddObject("tabBollettaris", tabBollettari);
        }

        /// <summary>
        /// Adds to the entity set "tabCategories"; nothing is validated in this method beyond what
        /// AddObject itself checks.
        /// </summary>
        public void AddTotabCategories(tabCategorie tabCategorie)
        {
            AddObject("tabCategories", tabCategorie);
        }

        /// <summary>
        /// Tracks the entity as Added in this context; SaveChanges writes it together with every
        /// other pending change.
        /// </summary>
        public void AddTotabClientis(tabClienti tabClienti)
        {
            AddObject("tabClientis", tabClienti);
        }

        /// <summary>
        /// Equivalent to calling AddObject on the tabContattis property; both resolve to the same
        /// entity set.
        /// </summary>
        public void AddTotabContattis(tabContatti tabContatti)
        {
            AddObject("tabContattis", tabContatti);
        }

        /// <summary>
        /// The new entity is inserted only when SaveChanges runs on this same context.
        /// </summary>
        public void AddTotabDestinazionis(tabDestinazioni tabDestinazioni)
        {
            AddObject("tabDestinazionis", tabDestinazioni);
        }

        /// <summary>
        /// Adding a detail row this way does not add or look up any parent row; related entities
        /// must be set on the entity or already tracked.
        /// </summary>
        public void AddTotabDettaglioOrdiniClientes(tabDettaglioOrdiniCliente tabDettaglioOrdiniCliente)
        {
            AddObject("tabDettaglioOrdiniClientes", tabDettaglioOrdiniCliente);
        }

        /// <summary>
        /// Capital-T set name passed exactly as the property uses it.
        /// </summary>
        public void AddToTabFamiglies(TabFamiglie tabFamiglie)
        {
            AddObject("TabFamiglies", tabFamiglie);
        }

        /// <summary>
        /// Places the entity in "tabGiacenzes" as Added; Refresh before saving would detach it
        /// again.
        /// </summary>
        public void AddTotabGiacenzes(tabGiacenze tabGiacenze)
        {
            AddObject("tabGiacenzes", tabGiacenze);
        }

        /// <summary>
        /// SetSettingValue in the extensions adds new settings through tabImpostazionis.AddObject
        /// instead, after giving them an id from GetNewId.
        /// </summary>
        public void AddTotabImpostazionis(tabImpostazioni tabImpostazioni)
        {
            AddObject("tabImpostazionis", tabImpostazioni);
        }

        /// <summary>
        /// Adds to "tabMagazzini s" as written in the model: the string "tabMagazzinis"; the row is
        /// inserted on SaveChanges.
        /// </summary>
        public void AddTotabMagazzinis(tabMagazzini tabMagazzini)
        {
            AddObject("tabMagazzinis", tabMagazzini);
        }

        /// <summary>
        /// Marks the entity Added in this context; nothing reaches the database before SaveChanges.
        /// </summary>
        public void AddTotabPersonales(tabPersonale tabPersonale)
        {
            AddObject("tabPersonales", tabPersonale);
        }

        /// <summary>
        /// Parameter, type and entity set share the name tabPersonale_Attivita; inside the method
        /// the name refers to the parameter.
        /// </summary>
        public void AddTotabPersonale_Attivita(tabPersonale_Attivita tabPersonale_Attivita)
        {
            AddObject("tabPersonale_Attivita", tabPersonale_Attivita);
        }

        /// <summary>
        /// Same naming overlap as the method above; the string literal names the entity set.
        /// </summary>
        public void AddTotabPersonale_Gruppi(tabPersonale_Gruppi tabPersonale_Gruppi)
        {
            AddObject("tabPersonale_Gruppi", tabPersonale_Gruppi);
        }

        /// <summary>
        /// Adds as Added; untracked related entities come along through its navigation properties.
        /// </summary>
        public void AddTotabPersonale_Spese(tabPersonale_Spese tabPersonale_Spese)
        {
            AddObject("tabPersonale_Spese", tabPersonale_Spese);
        }

        /// <summary>
        /// Inserted on the next SaveChanges; until then it shows in DirtyObjects.
        /// </summary>
        public void AddTotabSottoCategories(tabSottoCategorie tabSottoCategorie)
        {
            AddObject("tabSottoCategories", tabSottoCategorie);
        }

        /// <summary>
        /// Capital-T set name, as the TabSottoFamiglies property uses.
        /// </summary>
        public void AddToTabSottoFamiglies(TabSottoFamiglie tabSottoFamiglie)
        {
            AddObject("TabSottoFamiglies", tabSottoFamiglie);
        }

        /// <summary>
        /// Parameter, type and set all named tabStagione_Anno; the parameter wins inside the
        /// method.
        /// </summary>
        public void AddTotabStagione_Anno(tabStagione_Anno tabStagione_Anno)
        {
            AddObject("tabStagione_Anno", tabStagione_Anno);
        }

        /// <summary>
        /// Same overlap of names; the literal "tabStagione_Periodicita" selects the set.
        /// </summary>
        public void AddTotabStagione_Periodicita(tabStagione_Periodicita tabStagione_Periodicita)
        {
            AddObject("tabStagione_Periodicita", tabStagione_Periodicita);
        }

        /// <summary>
        /// Adds to "tabTipoArticolis"; an entity tracked by another context makes AddObject throw.
        /// </summary>
        public void AddTotabTipoArticolis(tabTipoArticoli tabTipoArticoli)
        {
            AddObject("tabTipoArticolis", tabTipoArticoli);
        }

        /// <summary>
        /// Capital-T set name kept as the model has it.
        /// </summary>
        public void AddToTabTipoListinis(TabTipoListini tabTipoListini)
        {
            AddObject("TabTipoListinis", tabTipoListini);
        }

        /// <summary>
        /// SetExplicitDatabaseVersion in the extensions uses tabVersiones.AddObject directly when
        /// no version row exists, reaching the same set.
        /// </summary>
        public void AddTotabVersiones(tabVersione tabVersione)
        {
            AddObject("tabVersiones", tabVersione);
        }

        /// <summary>
        /// Adds to "CommandsQueues" as Added; the insert happens on SaveChanges.
        /// </summary>
        public void AddToCommandsQueues(CommandsQueue commandsQueue)
        {
            AddObject("CommandsQueues", commandsQueue);
        }

        /// <summary>
        /// Tracks the entity as Added; Refresh before saving would detach it.
        /// </summary>
        public void AddToCommandsQueueHandlerTypes(CommandsQueueHandlerType commandsQueueHandlerType)
        {
            AddObject("CommandsQueueHandlerTypes", commandsQueueHandlerType);
        }

        /// <summary>
        /// Adds to "Errors"; LogError, SimpleLogError and RecordError below write through function
        /// imports instead and are not affected by pending adds here.
        /// </summary>
        public void AddToErrors(Error error)
        {
            AddObject("Errors", error);
        }

        /// <summary>
        /// Inserted on the next SaveChanges with all other pending changes of this context.
        /// </summary>
        public void AddToSyncToolExportCommandsQueues(SyncToolExportCommandsQueue syncToolExportCommandsQueue)
        {
            AddObject("SyncToolExportCommandsQueues", syncToolExportCommandsQueue);
        }

        /// <summary>
        /// Equivalent to SyncToolHooks.AddObject(entity).
        /// </summary>
        public void AddToSyncToolHooks(SyncToolHook syncToolHook)
        {
            AddObject("SyncToolHooks", syncToolHook);
        }

        /// <summary>
        /// Marks the entity Added; untracked related entities are added along with it.
        /// </summary>
        public void AddToSyncToolImportCommandsQueues(SyncToolImportCommandsQueue syncToolImportCommandsQueue)
        {
            AddObject("SyncToolImportCommandsQueues", syncToolImportCommandsQueue);
        }

        /// <summary>
        /// Added state until SaveChanges; DirtyObjects lists it meanwhile.
        /// </summary>
        public void AddToSyncToolImportPendingCommands(SyncToolImportPendingCommand syncToolImportPendingCommand)
        {
            AddObject("SyncToolImportPendingCommands", syncToolImportPendingCommand);
        }

        /// <summary>
        /// Adds to "ComponentsVersions" for insertion on the next save.
        /// </summary>
        public void AddToComponentsVersions(ComponentsVersion componentsVersion)
        {
            AddObject("ComponentsVersions", componentsVersion);
        }

        /// <summary>
        /// Adds to "vvRicercaArticolis"; whether an insert there is accepted is decided by the
        /// store when SaveChanges runs.
        /// </summary>
        public void AddTovvRicercaArticolis(vvRicercaArticoli vvRicercaArticoli)
        {
            AddObject("vvRicercaArticolis", vvRicercaArticoli);
        }

        /// <summary>
        /// Same AddObject call as the other AddTo methods, keyed on
        /// "SyncToolExportCommandsQueueViews".
        /// </summary>
        public void AddToSyncToolExportCommandsQueueViews(SyncToolExportCommandsQueueView syncToolExportCommandsQueueView)
        {
            AddObject("SyncToolExportCommandsQueueViews", syncToolExportCommandsQueueView);
        }

        /// <summary>
        /// Adds as Added; the store decides on SaveChanges whether the insert succeeds.
        /// </summary>
        public void AddToSyncToolHooksErrorsViews(SyncToolHooksErrorsView syncToolHooksErrorsView)
        {
            AddObject("SyncToolHooksErrorsViews", syncToolHooksErrorsView);
        }

        /// <summary>
        /// Keyed on "SyncToolHooksViews"; nothing is sent before SaveChanges.
        /// </summary>
        public void AddToSyncToolHooksViews(SyncToolHooksView syncToolHooksView)
        {
            AddObject("SyncToolHooksViews", syncToolHooksView);
        }

        /// <summary>
        /// Adds to "SyncToolImportPendingCommandsViews" in the Added state.
        /// </summary>
        public void AddToSyncToolImportPendingCommandsViews(SyncToolImportPendingCommandsView syncToolImportPendingCommandsView)
        {
            AddObject("SyncToolImportPendingCommandsViews", syncToolImportPendingCommandsView);
        }

        /// <summary>
        /// Parameter, type and set share the name aspnet_Applications; the parameter is what gets
        /// added.
        /// </summary>
        public void AddToaspnet_Applications(aspnet_Applications aspnet_Applications)
        {
            AddObject("aspnet_Applications", aspnet_Applications);
        }

        /// <summary>
        /// Adds to "aspnet_Membership"; aspnet_Membership_CreateUser below creates users through a
        /// function import instead and runs at once.
        /// </summary>
        public void AddToaspnet_Membership(aspnet_Membership aspnet_Membership)
        {
            AddObject("aspnet_Membership", aspnet_Membership);
        }

        /// <summary>
        /// Parameter named like its type and the property; the string literal fixes the target set.
        /// </summary>
        public void AddToaspnet_Paths(aspnet_Paths aspnet_Paths)
        {
            AddObject("aspnet_Paths", aspnet_Paths);
        }

        /// <summary>
        /// Adds as Added; inserted on the next SaveChanges.
        /// </summary>
        public void AddToaspnet_PersonalizationAllUsers(aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers)
        {
            AddObject("aspnet_PersonalizationAllUsers", aspnet_PersonalizationAllUsers);
        }

        /// <summary>
        /// Same pattern, keyed on "aspnet_PersonalizationPerUser".
        /// </summary>
        public void AddToaspnet_PersonalizationPerUser(aspnet_PersonalizationPerUser aspnet_PersonalizationPerUser)
        {
            AddObject("aspnet_PersonalizationPerUser", aspnet_PersonalizationPerUser);
        }

        /// <summary>
        /// Adds to "aspnet_Profile" for insertion on save.
        /// </summary>
        public void AddToaspnet_Profile(aspnet_Profile aspnet_Profile)
        {
            AddObject("aspnet_Profile", aspnet_Profile);
        }

        /// <summary>
        /// aspnet_Roles_CreateRole below is the immediate alternative; this method only queues an
        /// insert for SaveChanges.
        /// </summary>
        public void AddToaspnet_Roles(aspnet_Roles aspnet_Roles)
        {
            AddObject("aspnet_Roles", aspnet_Roles);
        }

        /// <summary>
        /// Adds to "aspnet_SchemaVersions" in the Added state.
        /// </summary>
        public void AddToaspnet_SchemaVersions(aspnet_SchemaVersions aspnet_SchemaVersions)
        {
            AddObject("aspnet_SchemaVersions", aspnet_SchemaVersions);
        }

        /// <summary>
        /// Queues an insert into "aspnet_Users"; LockoutAspNetUsers and UnLockoutAspNetUsers in the
        /// extensions update membership rows over a separate connection and bypass this context.
        /// </summary>
        public void AddToaspnet_Users(aspnet_Users aspnet_Users)
        {
            AddObject("aspnet_Users", aspnet_Users);
        }

        /// <summary>
        /// Adds as Added; saved with all other pending changes.
        /// </summary>
        public void AddToSyncToolExecutedDownloadsOnServerCommandsQueues(SyncToolExecutedDownloadsOnServerCommandsQueue syncToolExecutedDownloadsOnServerCommandsQueue)
        {
            AddObject("SyncToolExecutedDownloadsOnServerCommandsQueues", syncToolExecutedDownloadsOnServerCommandsQueue);
        }

        /// <summary>
        /// Keyed on "SyncToolServerCommandsQueues"; inserted on SaveChanges.
        /// </summary>
        public void AddToSyncToolServerCommandsQueues(SyncToolServerCommandsQueue syncToolServerCommandsQueue)
        {
            AddObject("SyncToolServerCommandsQueues", syncToolServerCommandsQueue);
        }

        /// <summary>
        /// Adds to "vw_aspnet_Applications"; the store decides on SaveChanges whether that insert
        /// is accepted.
        /// </summary>
        public void AddTovw_aspnet_Applications(vw_aspnet_Applications vw_aspnet_Applications)
        {
            AddObject("vw_aspnet_Applications", vw_aspnet_Applications);
        }

        /// <summary>
        /// Same AddObject pattern, keyed on "vw_aspnet_MembershipUsers".
        /// </summary>
        public void AddTovw_aspnet_MembershipUsers(vw_aspnet_MembershipUsers vw_aspnet_MembershipUsers)
        {
            AddObject("vw_aspnet_MembershipUsers", vw_aspnet_MembershipUsers);
        }

        /// <summary>
        /// Keyed on "vw_aspnet_Profiles".
        /// </summary>
        public void AddTovw_aspnet_Profiles(vw_aspnet_Profiles vw_aspnet_Profiles)
        {
            AddObject("vw_aspnet_Profiles", vw_aspnet_Profiles);
        }

        /// <summary>
        /// Keyed on "vw_aspnet_Roles".
        /// </summary>
        public void AddTovw_aspnet_Roles(vw_aspnet_Roles vw_aspnet_Roles)
        {
            AddObject("vw_aspnet_Roles", vw_aspnet_Roles);
        }

        /// <summary>
        /// Keyed on "vw_aspnet_Users".
        /// </summary>
        public void AddTovw_aspnet_Users(vw_aspnet_Users vw_aspnet_Users)
        {
            AddObject("vw_aspnet_Users", vw_aspnet_Users);
        }

        /// <summary>
        /// Keyed on "vw_aspnet_UsersInRoles".
        /// </summary>
        public void AddTovw_aspnet_UsersInRoles(vw_aspnet_UsersInRoles vw_aspnet_UsersInRoles)
        {
            AddObject("vw_aspnet_UsersInRoles", vw_aspnet_UsersInRoles);
        }

        /// <summary>
        /// Keyed on "vw_aspnet_WebPartState_Paths".
        /// </summary>
        public void AddTovw_aspnet_WebPartState_Paths(vw_aspnet_WebPartState_Paths vw_aspnet_WebPartState_Paths)
        {
            AddObject("vw_aspnet_WebPartState_Paths", vw_aspnet_WebPartState_Paths);
        }

        /// <summary>
        /// Keyed on "vw_aspnet_WebPartState_Shared".
        /// </summary>
        public void AddTovw_aspnet_WebPartState_Shared(vw_aspnet_WebPartState_Shared vw_aspnet_WebPartState_Shared)
        {
            AddObject("vw_aspnet_WebPartState_Shared", vw_aspnet_WebPartState_Shared);
        }

        /// <summary>
        /// Keyed on "vw_aspnet_WebPartState_User".
        /// </summary>
        public void AddTovw_aspnet_WebPartState_User(vw_aspnet_WebPartState_User vw_aspnet_WebPartState_User)
        {
            AddObject("vw_aspnet_WebPartState_User", vw_aspnet_WebPartState_User);
        }

        /// <summary>
        /// Adds as Added to "SyncToolServerCommandsQueueViews".
        /// </summary>
        public void AddToSyncToolServerCommandsQueueViews(SyncToolServerCommandsQueueView syncToolServerCommandsQueueView)
        {
            AddObject("SyncToolServerCommandsQueueViews", syncToolServerCommandsQueueView);
        }

        /// <summary>
        /// Adds to "tabProgressivis"; inserted on the next save.
        /// </summary>
        public void AddTotabProgressivis(tabProgressivi tabProgressivi)
        {
            AddObject("tabProgressivis", tabProgressivi);
        }

        /// <summary>
        /// Adds to "IdSequences"; this does not affect the ids GetNewId returns until the row is
        /// saved.
        /// </summary>
        public void AddToIdSequences(IdSequence idSequence)
        {
            AddObject("IdSequences", idSequence);
        }

        /// <summary>
        /// Parameter, type and set share the name vw_aspnet_UsersInRoles_Extended.
        /// </summary>
        public void AddTovw_aspnet_UsersInRoles_Extended(vw_aspnet_UsersInRoles_Extended vw_aspnet_UsersInRoles_Extended)
        {
            AddObject("vw_aspnet_UsersInRoles_Extended", vw_aspnet_UsersInRoles_Extended);
        }

        /// <summary>
        /// Keyed on "SyncToolExportCommandsQueueCompactViews".
        /// </summary>
        public void AddToSyncToolExportCommandsQueueCompactViews(SyncToolExportCommandsQueueCompactView syncToolExportCommandsQueueCompactView)
        {
            AddObject("SyncToolExportCommandsQueueCompactViews", syncToolExportCommandsQueueCompactView);
        }

        /// <summary>
        /// Keyed on "SyncToolServerCommandsQueueExtendedViews".
        /// </summary>
        public void AddToSyncToolServerCommandsQueueExtendedViews(SyncToolServerCommandsQueueExtendedView syncToolServerCommandsQueueExtendedView)
        {
            AddObject("SyncToolServerCommandsQueueExtendedViews", syncToolServerCommandsQueueExtendedView);
        }

        /// <summary>
        /// Keyed on "SyncToolServerDownloadedCommandsViews".
        /// </summary>
        public void AddToSyncToolServerDownloadedCommandsViews(SyncToolServerDownloadedCommandsView syncToolServerDownloadedCommandsView)
        {
            AddObject("SyncToolServerDownloadedCommandsViews", syncToolServerDownloadedCommandsView);
        }

        /// <summary>
        /// Keyed on "SyncToolImportPendingCommandsCompactViews".
        /// </summary>
        public void AddToSyncToolImportPendingCommandsCompactViews(SyncToolImportPendingCommandsCompactView syncToolImportPendingCommandsCompactView)
        {
            AddObject("SyncToolImportPendingCommandsCompactViews", syncToolImportPendingCommandsCompactView);
        }

        /// <summary>
        /// Parameter named i18NData, differing from the type and property only in case.
        /// </summary>
        public void AddToI18NData(I18NData i18NData)
        {
            AddObject("I18NData", i18NData);
        }

        /// <summary>
        /// Keyed on "SyncToolServerDownloadedCommandsExtendedViews".
        /// </summary>
        public void AddToSyncToolServerDownloadedCommandsExtendedViews(SyncToolServerDownloadedCommandsExtendedView syncToolServerDownloadedCommandsExtendedView)
        {
            AddObject("SyncToolServerDownloadedCommandsExtendedViews", syncToolServerDownloadedCommandsExtendedView);
        }

        /// <summary>
        /// Adds as Added to "CultureInfoDefinitions".
        /// </summary>
        public void AddToCultureInfoDefinitions(CultureInfoDefinition cultureInfoDefinition)
        {
            AddObject("CultureInfoDefinitions", cultureInfoDefinition);
        }

        /// <summary>
        /// Adds to "CultureInfoContexts"; inserted on SaveChanges.
        /// </summary>
        public void AddToCultureInfoContexts(CultureInfoContext cultureInfoContext)
        {
            AddObject("CultureInfoContexts", cultureInfoContext);
        }

        /// <summary>
        /// Adds to "CultureInfoContextsUsages".
        /// </summary>
        public void AddToCultureInfoContextsUsages(CultureInfoContextsUsage cultureInfoContextsUsage)
        {
            AddObject("CultureInfoContextsUsages", cultureInfoContextsUsage);
        }

        /// <summary>
        /// Adds to "SyncToolHooksExclusions".
        /// </summary>
        public void AddToSyncToolHooksExclusions(SyncToolHooksExclusion syncToolHooksExclusion)
        {
            AddObject("SyncToolHooksExclusions", syncToolHooksExclusion);
        }

        /// <summary>
        /// Adds to "SyncToolHooksExclusionsSchemas".
        /// </summary>
        public void AddToSyncToolHooksExclusionsSchemas(SyncToolHooksExclusionsSchema syncToolHooksExclusionsSchema)
        {
            AddObject("SyncToolHooksExclusionsSchemas", syncToolHooksExclusionsSchema);
        }

        /// <summary>
        /// Adds to "SyncToolExcludedTablesFromHooks".
        /// </summary>
        public void AddToSyncToolExcludedTablesFromHooks(SyncToolExcludedTablesFromHook syncToolExcludedTablesFromHook)
        {
            AddObject("SyncToolExcludedTablesFromHooks", syncToolExcludedTablesFromHook);
        }

        /// <summary>
        /// Keyed on "CatalogStorageStockSimpleViews".
        /// </summary>
        public void AddToCatalogStorageStockSimpleViews(CatalogStorageStockSimpleView catalogStorageStockSimpleView)
        {
            AddObject("CatalogStorageStockSimpleViews", catalogStorageStockSimpleView);
        }

        /// <summary>
        /// Keyed on "SyncToolServerDeletableCommandsQueueViews".
        /// </summary>
        public void AddToSyncToolServerDeletableCommandsQueueViews(SyncToolServerDeletableCommandsQueueView syncToolServerDeletableCommandsQueueView)
        {
            AddObject("SyncToolServerDeletableCommandsQueueViews", syncToolServerDeletableCommandsQueueView);
        }

        /// <summary>
        /// Adds to "SyncToolHooksExclusionsSchemasServerCommands".
        /// </summary>
        public void AddToSyncToolHooksExclusionsSchemasServerCommands(SyncToolHooksExclusionsSchemasServerCommand syncToolHooksExclusionsSchemasServerCommand)
        {
            AddObject("SyncToolHooksExclusionsSchemasServerCommands", syncToolHooksExclusionsSchemasServerCommand);
        }

        /// <summary>
        /// Keyed on "SyncToolServerDeletableCommandsQueueCompactViews".
        /// </summary>
        public void AddToSyncToolServerDeletableCommandsQueueCompactViews(SyncToolServerDeletableCommandsQueueCompactView syncToolServerDeletableCommandsQueueCompactView)
        {
            AddObject("SyncToolServerDeletableCommandsQueueCompactViews", syncToolServerDeletableCommandsQueueCompactView);
        }

        /// <summary>
        /// Keyed on "SyncToolServerDeletableCommandsQueueExtendedViews".
        /// </summary>
        public void AddToSyncToolServerDeletableCommandsQueueExtendedViews(SyncToolServerDeletableCommandsQueueExtendedView syncToolServerDeletableCommandsQueueExtendedView)
        {
            AddObject("SyncToolServerDeletableCommandsQueueExtendedViews", syncToolServerDeletableCommandsQueueExtendedView);
        }

        /// <summary>
        /// Adds to "EventsLogs"; LogEvent and SimpleLogEvent below write immediately through
        /// function imports instead.
        /// </summary>
        public void AddToEventsLogs(EventsLog eventsLog)
        {
            AddObject("EventsLogs", eventsLog);
        }

        /// <summary>
        /// Adds to "ProductsBindingsExternalSources".
        /// </summary>
        public void AddToProductsBindingsExternalSources(ProductsBindingsExternalSource productsBindingsExternalSource)
        {
            AddObject("ProductsBindingsExternalSources", productsBindingsExternalSource);
        }

        /// <summary>
        /// Adds to "ProductsBindingsToExternalSources".
        /// </summary>
        public void AddToProductsBindingsToExternalSources(ProductsBindingsToExternalSource productsBindingsToExternalSource)
        {
            AddObject("ProductsBindingsToExternalSources", productsBindingsToExternalSource);
        }

        /// <summary>
        /// Queues an insert into "AmazonExportCommandsQueues";
        /// GenerateFullAmazonExportCommandsQueue below fills that table at once instead.
        /// </summary>
        public void AddToAmazonExportCommandsQueues(AmazonExportCommandsQueue amazonExportCommandsQueue)
        {
            AddObject("AmazonExportCommandsQueues", amazonExportCommandsQueue);
        }

        /// <summary>
        /// Adds to "AmazonMarketPlaces".
        /// </summary>
        public void AddToAmazonMarketPlaces(AmazonMarketPlace amazonMarketPlace)
        {
            AddObject("AmazonMarketPlaces", amazonMarketPlace);
        }

        /// <summary>
        /// Keyed on "AmazonExportCommandsQueueCompactViews".
        /// </summary>
        public void AddToAmazonExportCommandsQueueCompactViews(AmazonExportCommandsQueueCompactView amazonExportCommandsQueueCompactView)
        {
            AddObject("AmazonExportCommandsQueueCompactViews", amazonExportCommandsQueueCompactView);
        }

        /// <summary>
        /// Keyed on "AmazonExportCommandsQueueViews".
        /// </summary>
        public void AddToAmazonExportCommandsQueueViews(AmazonExportCommandsQueueView amazonExportCommandsQueueView)
        {
            AddObject("AmazonExportCommandsQueueViews", amazonExportCommandsQueueView);
        }

        /// <summary>
        /// Keyed on "GetConditionallyCreateColumnCommandsViews".
        /// </summary>
        public void AddToGetConditionallyCreateColumnCommandsViews(GetConditionallyCreateColumnCommandsView getConditionallyCreateColumnCommandsView)
        {
            AddObject("GetConditionallyCreateColumnCommandsViews", getConditionallyCreateColumnCommandsView);
        }

        /// <summary>
        /// Queues an insert into "XmlDataItems"; EnqueueXmlDataItem below inserts at once and
        /// returns the new id through an output parameter.
        /// </summary>
        public void AddToXmlDataItems(XmlDataItem xmlDataItem)
        {
            AddObject("XmlDataItems", xmlDataItem);
        }

        /// <summary>
        /// Queues an insert into "XmlDataItemsTrackings"; TraceXmlDataItemHandling below writes at
        /// once.
        /// </summary>
        public void AddToXmlDataItemsTrackings(XmlDataItemsTracking xmlDataItemsTracking)
        {
            AddObject("XmlDataItemsTrackings", xmlDataItemsTracking);
        }

        /// <summary>
        /// Adds to "XmlDataItemsTypes".
        /// </summary>
        public void AddToXmlDataItemsTypes(XmlDataItemsType xmlDataItemsType)
        {
            AddObject("XmlDataItemsTypes", xmlDataItemsType);
        }

        /// <summary>
        /// Adds to "SyncToolClients" for insertion on save.
        /// </summary>
        public void AddToSyncToolClients(SyncToolClient syncToolClient)
        {
            AddObject("SyncToolClients", syncToolClient);
        }

        /// <summary>
        /// Adds to "SyncToolHooksExtensions".
        /// </summary>
        public void AddToSyncToolHooksExtensions(SyncToolHooksExtension syncToolHooksExtension)
        {
            AddObject("SyncToolHooksExtensions", syncToolHooksExtension);
        }

        /// <summary>
        /// Keyed on "SyncToolServerDownloadedCommandsCompactViews".
        /// </summary>
        public void AddToSyncToolServerDownloadedCommandsCompactViews(SyncToolServerDownloadedCommandsCompactView syncToolServerDownloadedCommandsCompactView)
        {
            AddObject("SyncToolServerDownloadedCommandsCompactViews", syncToolServerDownloadedCommandsCompactView);
        }

        /// <summary>
        /// Keyed on "XmlDataItemsCompactViews".
        /// </summary>
        public void AddToXmlDataItemsCompactViews(XmlDataItemsCompactView xmlDataItemsCompactView)
        {
            AddObject("XmlDataItemsCompactViews", xmlDataItemsCompactView);
        }

        /// <summary>
        /// Keyed on "XmlDataItemsCompactViewForLocalSyncToolClients".
        /// </summary>
        public void AddToXmlDataItemsCompactViewForLocalSyncToolClients(XmlDataItemsCompactViewForLocalSyncToolClient xmlDataItemsCompactViewForLocalSyncToolClient)
        {
            AddObject("XmlDataItemsCompactViewForLocalSyncToolClients", xmlDataItemsCompactViewForLocalSyncToolClient);
        }

        /// <summary>
        /// Keyed on "XmlDataItemsCompactViewSentByLocalSyncToolClients".
        /// </summary>
        public void AddToXmlDataItemsCompactViewSentByLocalSyncToolClients(XmlDataItemsCompactViewSentByLocalSyncToolClient xmlDataItemsCompactViewSentByLocalSyncToolClient)
        {
            AddObject("XmlDataItemsCompactViewSentByLocalSyncToolClients", xmlDataItemsCompactViewSentByLocalSyncToolClient);
        }

        /// <summary>
        /// Keyed on "XmlDataItemsTrackingCompactViewSentByLocalSyncToolClients".
        /// </summary>
        public void AddToXmlDataItemsTrackingCompactViewSentByLocalSyncToolClients(XmlDataItemsTrackingCompactViewSentByLocalSyncToolClient xmlDataItemsTrackingCompactViewSentByLocalSyncToolClient)
        {
            AddObject("XmlDataItemsTrackingCompactViewSentByLocalSyncToolClients", xmlDataItemsTrackingCompactViewSentByLocalSyncToolClient);
        }

        /// <summary>
        /// Keyed on "DefaultStorageViews".
        /// </summary>
        public void AddToDefaultStorageViews(DefaultStorageView defaultStorageView)
        {
            AddObject("DefaultStorageViews", defaultStorageView);
        }

        /// <summary>
        /// Keyed on "CatalogStorageStockViews".
        /// </summary>
        public void AddToCatalogStorageStockViews(CatalogStorageStockView catalogStorageStockView)
        {
            AddObject("CatalogStorageStockViews", catalogStorageStockView);
        }

        /// <summary>
        /// Parameter, type and set share the name tabPersonale_Presenze.
        /// </summary>
        public void AddTotabPersonale_Presenze(tabPersonale_Presenze tabPersonale_Presenze)
        {
            AddObject("tabPersonale_Presenze", tabPersonale_Presenze);
        }

        /// <summary>
        /// Parameter renamed pIZ_Messaggi so it differs from the type and property name.
        /// </summary>
        public void AddToPIZ_Messaggi(PIZ_Messaggi pIZ_Messaggi)
        {
            AddObject("PIZ_Messaggi", pIZ_Messaggi);
        }

        /// <summary>
        /// Adds to "SyncToolServerClientsErrors".
        /// </summary>
        public void AddToSyncToolServerClientsErrors(SyncToolServerClientsError syncToolServerClientsError)
        {
            AddObject("SyncToolServerClientsErrors", syncToolServerClientsError);
        }

        /// <summary>
        /// Adds to "tabArticolis"; untracked related entities come along through navigation
        /// properties.
        /// </summary>
        public void AddTotabArticolis(tabArticoli tabArticoli)
        {
            AddObject("tabArticolis", tabArticoli);
        }

        /// <summary>
        /// Parameter, type and set share the name tabDatiUlteriori_Dati.
        /// </summary>
        public void AddTotabDatiUlteriori_Dati(tabDatiUlteriori_Dati tabDatiUlteriori_Dati)
        {
            AddObject("tabDatiUlteriori_Dati", tabDatiUlteriori_Dati);
        }

        /// <summary>
        /// Same naming overlap, with the lower-case d of the set name kept.
        /// </summary>
        public void AddTotabDatiUlteriori_datiPredefiniti(tabDatiUlteriori_datiPredefiniti tabDatiUlteriori_datiPredefiniti)
        {
            AddObject("tabDatiUlteriori_datiPredefiniti", tabDatiUlteriori_datiPredefiniti);
        }

        /// <summary>
        /// Adds to "tabDatiUlteriori_DefinizioneDati".
        /// </summary>
        public void AddTotabDatiUlteriori_DefinizioneDati(tabDatiUlteriori_DefinizioneDati tabDatiUlteriori_DefinizioneDati)
        {
            AddObject("tabDatiUlteriori_DefinizioneDati", tabDatiUlteriori_DefinizioneDati);
        }

        /// <summary>
        /// Adds to "tabDatiUlteriori_Gruppi".
        /// </summary>
        public void AddTotabDatiUlteriori_Gruppi(tabDatiUlteriori_Gruppi tabDatiUlteriori_Gruppi)
        {
            AddObject("tabDatiUlteriori_Gruppi", tabDatiUlteriori_Gruppi);
        }

        /// <summary>
        /// Adds to "tabDettaglioMagazzinoes", the set name exactly as the property uses it.
        /// </summary>
        public void AddTotabDettaglioMagazzinoes(tabDettaglioMagazzino tabDettaglioMagazzino)
        {
            AddObject("tabDettaglioMagazzinoes", tabDettaglioMagazzino);
        }

        /// <summary>
        /// Adds to "tabProduttoris".
        /// </summary>
        public void AddTotabProduttoris(tabProduttori tabProduttori)
        {
            AddObject("tabProduttoris", tabProduttori);
        }

        /// <summary>
        /// Adds to "tabTestateMagazzinoes".
        /// </summary>
        public void AddTotabTestateMagazzinoes(tabTestateMagazzino tabTestateMagazzino)
        {
            AddObject("tabTestateMagazzinoes", tabTestateMagazzino);
        }

        /// <summary>
        /// Parameter, type and set share the name tabWeb_Aggiornamenti.
        /// </summary>
        public void AddTotabWeb_Aggiornamenti(tabWeb_Aggiornamenti tabWeb_Aggiornamenti)
        {
            AddObject("tabWeb_Aggiornamenti", tabWeb_Aggiornamenti);
        }

        /// <summary>
        /// Adds to "tabWeb_Categorie".
        /// </summary>
        public void AddTotabWeb_Categorie(tabWeb_Categorie tabWeb_Categorie)
        {
            AddObject("tabWeb_Categorie", tabWeb_Categorie);
        }

        /// <summary>
        /// Adds to "tabWeb_FileFtp".
        /// </summary>
        public void AddTotabWeb_FileFtp(tabWeb_FileFtp tabWeb_FileFtp)
        {
            AddObject("tabWeb_FileFtp", tabWeb_FileFtp);
        }

        /// <summary>
        /// Adds to "tabWeb_GruppiCategorie".
        /// </summary>
        public void AddTotabWeb_GruppiCategorie(tabWeb_GruppiCategorie tabWeb_GruppiCategorie)
        {
            AddObject("tabWeb_GruppiCategorie", tabWeb_GruppiCategorie);
        }

        /// <summary>
        /// Adds to "tabWeb_SottoCategorie".
        /// </summary>
        public void AddTotabWeb_SottoCategorie(tabWeb_SottoCategorie tabWeb_SottoCategorie)
        {
            AddObject("tabWeb_SottoCategorie", tabWeb_SottoCategorie);
        }

        /// <summary>
        /// Adds to "tabDettaglioOrdiniFornitores".
        /// </summary>
        public void AddTotabDettaglioOrdiniFornitores(tabDettaglioOrdiniFornitore tabDettaglioOrdiniFornitore)
        {
            AddObject("tabDettaglioOrdiniFornitores", tabDettaglioOrdiniFornitore);
        }

        /// <summary>
        /// Adds to "tabTestateOrdiniClientes".
        /// </summary>
        public void AddTotabTestateOrdiniClientes(tabTestateOrdiniCliente tabTestateOrdiniCliente)
        {
            AddObject("tabTestateOrdiniClientes", tabTestateOrdiniCliente);
        }

        /// <summary>
        /// Adds to "tabTipoPagamentis".
        /// </summary>
        public void AddTotabTipoPagamentis(tabTipoPagamenti tabTipoPagamenti)
        {
            AddObject("tabTipoPagamentis", tabTipoPagamenti);
        }

        /// <summary>
        /// Adds to "tabUtentis".
        /// </summary>
        public void AddTotabUtentis(tabUtenti tabUtenti)
        {
            AddObject("tabUtentis", tabUtenti);
        }

        /// <summary>
        /// Adds to "tabAliquoteIvas".
        /// </summary>
        public void AddTotabAliquoteIvas(tabAliquoteIva tabAliquoteIva)
        {
            AddObject("tabAliquoteIvas", tabAliquoteIva);
        }

        /// <summary>
        /// Capital-T set name "TabArticoliFornitoris".
        /// </summary>
        public void AddToTabArticoliFornitoris(TabArticoliFornitori tabArticoliFornitori)
        {
            AddObject("TabArticoliFornitoris", tabArticoliFornitori);
        }

        /// <summary>
        /// Adds to "tabValutes".
        /// </summary>
        public void AddTotabValutes(tabValute tabValute)
        {
            AddObject("tabValutes", tabValute);
        }

        /// <summary>
        /// Adds to "tabPrezziVenditas".
        /// </summary>
        public void AddTotabPrezziVenditas(tabPrezziVendita tabPrezziVendita)
        {
            AddObject("tabPrezziVenditas", tabPrezziVendita);
        }

        /// <summary>
        /// Adds to "WarehouseValorizationStates".
        /// </summary>
        public void AddToWarehouseValorizationStates(WarehouseValorizationState warehouseValorizationState)
        {
            AddObject("WarehouseValorizationStates", warehouseValorizationState);
        }

        /// <summary>
        /// Last AddTo method; like the others it only queues the insert for SaveChanges.
        /// </summary>
        public void AddToSyncToolServerClientsStatsViews(SyncToolServerClientsStatsView syncToolServerClientsStatsView)
        {
            AddObject("SyncToolServerClientsStatsViews", syncToolServerClientsStatsView);
        }

        #endregion

        #region Metodi
    
        /// <summary>
        /// Runs the function import at once, outside SaveChanges. The int is the affected-row count
        /// ExecuteFunction reports, which with SQL Server is -1 when the routine turns row counts
        /// off. Entities already loaded into this context are not refreshed by the call.
        /// </summary>
        public int UnHookSyncToolMonitoring()
        {
            return ExecuteFunction("UnHookSyncToolMonitoring");
        }
    
        /// <summary>
        /// Counterpart of UnHookSyncToolMonitoring, taking three XML option strings that are
        /// forwarded unparsed, one each for the insert, update and delete hooks.
        /// </summary>
        public int HookSyncToolMonitoring(string insertHookXmlOptions, string updateHookXmlOptions, string deleteHookXmlOptions)
        {
            // ObjectParameter's value constructor rejects null, so a null argument switches to the
            // typed constructor, which sends a string-typed NULL instead of failing.
            var insertHookXmlOptionsParameter = insertHookXmlOptions != null ?
                new ObjectParameter("InsertHookXmlOptions", insertHookXmlOptions) :
                new ObjectParameter("InsertHookXmlOptions", typeof(string));
    
            // For example updateHookXmlOptions = null yields a parameter named
            // UpdateHookXmlOptions of type string with no value.
            var updateHookXmlOptionsParameter = updateHookXmlOptions != null ?
                new ObjectParameter("UpdateHookXmlOptions", updateHookXmlOptions) :
                new ObjectParameter("UpdateHookXmlOptions", typeof(string));
    
            var deleteHookXmlOptionsParameter = deleteHookXmlOptions != null ?
                new ObjectParameter("DeleteHookXmlOptions", deleteHookXmlOptions) :
                new ObjectParameter("DeleteHookXmlOptions", typeof(string));
    
            // ExecuteFunction throws before anything is sent if the model has no function import
            // with this name.
            return ExecuteFunction("HookSyncToolMonitoring", insertHookXmlOptionsParameter, updateHookXmlOptionsParameter, deleteHookXmlOptionsParameter);
        }
    
        /// <summary>
        /// The answer comes back only through id, an ObjectParameter the caller creates with the
        /// name the function import declares. Read id.Value after the call; the int returned here
        /// is just the affected-row count.
        /// </summary>
        public int GetMaxIdInTableByRange(string schemaName, string tableName, string columnName, Nullable<int> minValue, Nullable<int> maxValue, ObjectParameter id)
        {
            var schemaNameParameter = schemaName != null ?
                new ObjectParameter("schemaName", schemaName) :
                new ObjectParameter("schemaName", typeof(string));
    
            var tableNameParameter = tableName != null ?
                new ObjectParameter("tableName", tableName) :
                new ObjectParameter("tableName", typeof(string));
    
            var columnNameParameter = columnName != null ?
                new ObjectParameter("columnName", columnName) :
                new ObjectParameter("columnName", typeof(string));
    
            // With minValue = 1000 the parameter carries the boxed int 1000; with minValue = null
            // it is an int-typed parameter and the function receives NULL for that bound.
            var minValueParameter = minValue.HasValue ?
                new ObjectParameter("MinValue", minValue) :
                new ObjectParameter("MinValue", typeof(int));
    
            var maxValueParameter = maxValue.HasValue ?
                new ObjectParameter("MaxValue", maxValue) :
                new ObjectParameter("MaxValue", typeof(int));
    
            // id is passed through untouched, so its Value is filled in by the call and not by
            // this method.
            return ExecuteFunction("GetMaxIdInTableByRange", schemaNameParameter, tableNameParameter, columnNameParameter, minValueParameter, maxValueParameter, id);
        }
    
        /// <summary>
        /// Parameterless immediate call; rows already tracked in this context keep their loaded
        /// values afterwards.
        /// </summary>
        public int DeleteWebUpdates()
        {
            return ExecuteFunction("DeleteWebUpdates");
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int GenerateFullWebUpdates()
        {
            return ExecuteFunction("GenerateFullWebUpdates");
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int GenerateProductsWebUpdates()
        {
            return ExecuteFunction("GenerateProductsWebUpdates");
        }
    
        /// <summary>
        /// Returns a single-pass ObjectResult: enumerate it once, before the context is disposed,
        /// or copy it with ToList for repeated use.
        /// </summary>
        public ObjectResult<GetPendingWebUpdates_Result> GetPendingWebUpdates()
        {
            return base.ExecuteFunction<GetPendingWebUpdates_Result>("GetPendingWebUpdates");
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int GenerateSubCategoriesWebUpdates()
        {
            return ExecuteFunction("GenerateSubCategoriesWebUpdates");
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int GenerateCategoriesWebUpdates()
        {
            return ExecuteFunction("GenerateCategoriesWebUpdates");
        }
    
        /// <summary>
        /// Eight-argument form. The six-argument overload in the extensions supplies the comment
        /// and passes false for forceTypeAlterIfColumnExists, so only direct callers of this form
        /// can send NULL for those two.
        /// </summary>
        public int ConditionallyCreateColumn(string schemaName, string tableName, string columnName, string columnType, string columnOptions, string columnDefault, string columnComment, Nullable<bool> forceTypeAlterIfColumnExists)
        {
            // Each string argument follows the same rule: non-null goes as its value, null as a
            // string-typed NULL.
            var schemaNameParameter = schemaName != null ?
                new ObjectParameter("schemaName", schemaName) :
                new ObjectParameter("schemaName", typeof(string));
    
            var tableNameParameter = tableName != null ?
                new ObjectParameter("tableName", tableName) :
                new ObjectParameter("tableName", typeof(string));
    
            var columnNameParameter = columnName != null ?
                new ObjectParameter("columnName", columnName) :
                new ObjectParameter("columnName", typeof(string));
    
            var columnTypeParameter = columnType != null ?
                new ObjectParameter("columnType", columnType) :
                new ObjectParameter("columnType", typeof(string));
    
            var columnOptionsParameter = columnOptions != null ?
                new ObjectParameter("columnOptions", columnOptions) :
                new ObjectParameter("columnOptions", typeof(string));
    
            var columnDefaultParameter = columnDefault != null ?
                new ObjectParameter("columnDefault", columnDefault) :
                new ObjectParameter("columnDefault", typeof(string));
    
            var columnCommentParameter = columnComment != null ?
                new ObjectParameter("columnComment", columnComment) :
                new ObjectParameter("columnComment", typeof(string));
    
            // A null flag becomes a bool-typed NULL; the six-argument overload never produces that
            // case because it always passes false.
            var forceTypeAlterIfColumnExistsParameter = forceTypeAlterIfColumnExists.HasValue ?
                new ObjectParameter("forceTypeAlterIfColumnExists", forceTypeAlterIfColumnExists) :
                new ObjectParameter("forceTypeAlterIfColumnExists", typeof(bool));
    
            // All eight parameters go to the ConditionallyCreateColumn import in one immediate
            // call.
            return ExecuteFunction("ConditionallyCreateColumn", schemaNameParameter, tableNameParameter, columnNameParameter, columnTypeParameter, columnOptionsParameter, columnDefaultParameter, columnCommentParameter, forceTypeAlterIfColumnExistsParameter);
        }
    
        /// <summary>
        /// Single-argument immediate call; a null schemaName is sent as a string-typed NULL.
        /// </summary>
        public int ConditionallyCreateSchema(string schemaName)
        {
            var schemaNameParameter = schemaName != null ?
                new ObjectParameter("schemaName", schemaName) :
                new ObjectParameter("schemaName", typeof(string));
    
            return ExecuteFunction("ConditionallyCreateSchema", schemaNameParameter);
        }
    
        /// <summary>
        /// Parameterless immediate call; product entities already tracked here keep their loaded
        /// values.
        /// </summary>
        public int FlagAllProductsAsWebVisible()
        {
            return ExecuteFunction("FlagAllProductsAsWebVisible");
        }
    
        /// <summary>
        /// A null userId is sent as a Guid-typed NULL. Rows stream back through a single-pass
        /// ObjectResult of GetNextSyncToolPendingCommandsByUserId_Result.
        /// </summary>
        public ObjectResult<GetNextSyncToolPendingCommandsByUserId_Result> GetNextSyncToolPendingCommandsByUserId(Nullable<System.Guid> userId)
        {
            var userIdParameter = userId.HasValue ?
                new ObjectParameter("UserId", userId) :
                new ObjectParameter("UserId", typeof(System.Guid));
    
            return base.ExecuteFunction<GetNextSyncToolPendingCommandsByUserId_Result>("GetNextSyncToolPendingCommandsByUserId", userIdParameter);
        }
    
        /// <summary>
        /// Returns a single-pass ObjectResult of nullable ints, so each element may itself be null.
        /// applicationName and roleName are forwarded as given.
        /// </summary>
        public ObjectResult<Nullable<int>> aspnet_Roles_CreateRole(string applicationName, string roleName)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            var roleNameParameter = roleName != null ?
                new ObjectParameter("RoleName", roleName) :
                new ObjectParameter("RoleName", typeof(string));
    
            return base.ExecuteFunction<Nullable<int>>("aspnet_Roles_CreateRole", applicationNameParameter, roleNameParameter);
        }
    
        /// <summary>
        /// deleteOnlyIfRoleIsEmpty = null becomes a bool-typed NULL; the result is a single-pass
        /// sequence of nullable ints.
        /// </summary>
        public ObjectResult<Nullable<int>> aspnet_Roles_DeleteRole(string applicationName, string roleName, Nullable<bool> deleteOnlyIfRoleIsEmpty)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            var roleNameParameter = roleName != null ?
                new ObjectParameter("RoleName", roleName) :
                new ObjectParameter("RoleName", typeof(string));
    
            var deleteOnlyIfRoleIsEmptyParameter = deleteOnlyIfRoleIsEmpty.HasValue ?
                new ObjectParameter("DeleteOnlyIfRoleIsEmpty", deleteOnlyIfRoleIsEmpty) :
                new ObjectParameter("DeleteOnlyIfRoleIsEmpty", typeof(bool));
    
            return base.ExecuteFunction<Nullable<int>>("aspnet_Roles_DeleteRole", applicationNameParameter, roleNameParameter, deleteOnlyIfRoleIsEmptyParameter);
        }
    
        /// <summary>
        /// Takes only applicationName and returns aspnet_Roles_GetAllRoles_Result rows through a
        /// single-pass ObjectResult.
        /// </summary>
        public ObjectResult<aspnet_Roles_GetAllRoles_Result> aspnet_Roles_GetAllRoles(string applicationName)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            return base.ExecuteFunction<aspnet_Roles_GetAllRoles_Result>("aspnet_Roles_GetAllRoles", applicationNameParameter);
        }
    
        /// <summary>
        /// The new id arrives only in newId. The extensions overload creates that parameter as
        /// ObjectParameter("newId", typeof(int)), calls here, throws InvalidOperationException when
        /// Value comes back null or DBNull, and otherwise casts it to int.
        /// </summary>
        public int GetNewId(string schemaName, string tableName, string columnName, Nullable<bool> checkConflictOnSourceTable, ObjectParameter newId)
        {
            var schemaNameParameter = schemaName != null ?
                new ObjectParameter("schemaName", schemaName) :
                new ObjectParameter("schemaName", typeof(string));
    
            var tableNameParameter = tableName != null ?
                new ObjectParameter("tableName", tableName) :
                new ObjectParameter("tableName", typeof(string));
    
            var columnNameParameter = columnName != null ?
                new ObjectParameter("columnName", columnName) :
                new ObjectParameter("columnName", typeof(string));
    
            // The extension overloads always pass true or false here, true through the
            // three-string form, so the bool-typed NULL branch is reached only by direct callers.
            var checkConflictOnSourceTableParameter = checkConflictOnSourceTable.HasValue ?
                new ObjectParameter("checkConflictOnSourceTable", checkConflictOnSourceTable) :
                new ObjectParameter("checkConflictOnSourceTable", typeof(bool));
    
            // newId is passed through unchanged, after the four inputs.
            return ExecuteFunction("GetNewId", schemaNameParameter, tableNameParameter, columnNameParameter, checkConflictOnSourceTableParameter, newId);
        }
    
        /// <summary>
        /// The returned int is ExecuteFunction's affected-row count; this wrapper passes no output
        /// parameter and reads no result set.
        /// </summary>
        public int aspnet_UsersInRoles_IsUserInRole(string applicationName, string userName, string roleName)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            var roleNameParameter = roleName != null ?
                new ObjectParameter("RoleName", roleName) :
                new ObjectParameter("RoleName", typeof(string));
    
            return ExecuteFunction("aspnet_UsersInRoles_IsUserInRole", applicationNameParameter, userNameParameter, roleNameParameter);
        }
    
        /// <summary>
        /// Twelve inputs are turned into ObjectParameters below, plus userId, an output parameter
        /// the caller creates and reads after the call. password and passwordSalt are forwarded
        /// exactly as the caller prepared them; this method does no hashing or checking.
        /// </summary>
        public int aspnet_Membership_CreateUser(string applicationName, string userName, string password, string passwordSalt, string email, string passwordQuestion, string passwordAnswer, Nullable<bool> isApproved, Nullable<System.DateTime> currentTimeUtc, Nullable<System.DateTime> createDate, Nullable<int> uniqueEmail, Nullable<int> passwordFormat, ObjectParameter userId)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            var passwordSaltParameter = passwordSalt != null ?
                new ObjectParameter("PasswordSalt", passwordSalt) :
                new ObjectParameter("PasswordSalt", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            var passwordQuestionParameter = passwordQuestion != null ?
                new ObjectParameter("PasswordQuestion", passwordQuestion) :
                new ObjectParameter("PasswordQuestion", typeof(string));
    
            var passwordAnswerParameter = passwordAnswer != null ?
                new ObjectParameter("PasswordAnswer", passwordAnswer) :
                new ObjectParameter("PasswordAnswer", typeof(string));
    
            var isApprovedParameter = isApproved.HasValue ?
                new ObjectParameter("IsApproved", isApproved) :
                new ObjectParameter("IsApproved", typeof(bool));
    
            // currentTimeUtc and createDate are sent as given; a null for either becomes a
            // DateTime-typed NULL.
            var currentTimeUtcParameter = currentTimeUtc.HasValue ?
                new ObjectParameter("CurrentTimeUtc", currentTimeUtc) :
                new ObjectParameter("CurrentTimeUtc", typeof(System.DateTime));
    
            var createDateParameter = createDate.HasValue ?
                new ObjectParameter("CreateDate", createDate) :
                new ObjectParameter("CreateDate", typeof(System.DateTime));
    
            // uniqueEmail and passwordFormat are int? values; null for either is sent as an
            // int-typed NULL.
            var uniqueEmailParameter = uniqueEmail.HasValue ?
                new ObjectParameter("UniqueEmail", uniqueEmail) :
                new ObjectParameter("UniqueEmail", typeof(int));
    
            var passwordFormatParameter = passwordFormat.HasValue ?
                new ObjectParameter("PasswordFormat", passwordFormat) :
                new ObjectParameter("PasswordFormat", typeof(int));
    
            // userId goes last and unchanged, so its Value is set by the function call.
            return ExecuteFunction("aspnet_Membership_CreateUser", applicationNameParameter, userNameParameter, passwordParameter, passwordSaltParameter, emailParameter, passwordQuestionParameter, passwordAnswerParameter, isApprovedParameter, currentTimeUtcParameter, createDateParameter, uniqueEmailParameter, passwordFormatParameter, userId);
        }
    
        /// <summary>
        /// The int is the affected-row count; no user data comes back through this wrapper, since
        /// it has neither a typed result nor an output parameter.
        /// </summary>
        public int aspnet_Membership_GetUserByName(string applicationName, string userName, Nullable<System.DateTime> currentTimeUtc, Nullable<bool> updateLastActivity)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            var currentTimeUtcParameter = currentTimeUtc.HasValue ?
                new ObjectParameter("CurrentTimeUtc", currentTimeUtc) :
                new ObjectParameter("CurrentTimeUtc", typeof(System.DateTime));
    
            var updateLastActivityParameter = updateLastActivity.HasValue ?
                new ObjectParameter("UpdateLastActivity", updateLastActivity) :
                new ObjectParameter("UpdateLastActivity", typeof(bool));
    
            return ExecuteFunction("aspnet_Membership_GetUserByName", applicationNameParameter, userNameParameter, currentTimeUtcParameter, updateLastActivityParameter);
        }
    
        /// <summary>
        /// Two string inputs, each null-checked the same way; returns the affected-row count.
        /// </summary>
        public int aspnet_Membership_GetUserByEmail(string applicationName, string email)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            return ExecuteFunction("aspnet_Membership_GetUserByEmail", applicationNameParameter, emailParameter);
        }
    
        /// <summary>
        /// A null userId is sent as a Guid-typed NULL; returns the affected-row count.
        /// </summary>
        public int aspnet_Membership_GetUserByUserId(Nullable<System.Guid> userId, Nullable<System.DateTime> currentTimeUtc, Nullable<bool> updateLastActivity)
        {
            var userIdParameter = userId.HasValue ?
                new ObjectParameter("UserId", userId) :
                new ObjectParameter("UserId", typeof(System.Guid));
    
            var currentTimeUtcParameter = currentTimeUtc.HasValue ?
                new ObjectParameter("CurrentTimeUtc", currentTimeUtc) :
                new ObjectParameter("CurrentTimeUtc", typeof(System.DateTime));
    
            var updateLastActivityParameter = updateLastActivity.HasValue ?
                new ObjectParameter("UpdateLastActivity", updateLastActivity) :
                new ObjectParameter("UpdateLastActivity", typeof(bool));
    
            return ExecuteFunction("aspnet_Membership_GetUserByUserId", userIdParameter, currentTimeUtcParameter, updateLastActivityParameter);
        }
    
        /// <summary>
        /// userNames and roleNames each go over as one string; no splitting or checking of their
        /// contents happens in C#.
        /// </summary>
        public int aspnet_UsersInRoles_AddUsersToRoles(string applicationName, string userNames, string roleNames, Nullable<System.DateTime> currentTimeUtc)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            var userNamesParameter = userNames != null ?
                new ObjectParameter("UserNames", userNames) :
                new ObjectParameter("UserNames", typeof(string));
    
            var roleNamesParameter = roleNames != null ?
                new ObjectParameter("RoleNames", roleNames) :
                new ObjectParameter("RoleNames", typeof(string));
    
            var currentTimeUtcParameter = currentTimeUtc.HasValue ?
                new ObjectParameter("CurrentTimeUtc", currentTimeUtc) :
                new ObjectParameter("CurrentTimeUtc", typeof(System.DateTime));
    
            return ExecuteFunction("aspnet_UsersInRoles_AddUsersToRoles", applicationNameParameter, userNamesParameter, roleNamesParameter, currentTimeUtcParameter);
        }
    
        /// <summary>
        /// pageIndex and pageSize are sent unchanged, for example 2 and 20 as those two ints, and
        /// the rows come back through a single-pass ObjectResult.
        /// </summary>
        public ObjectResult<aspnet_Membership_FindUsersByName_Result> aspnet_Membership_FindUsersByName(string applicationName, string userNameToMatch, Nullable<int> pageIndex, Nullable<int> pageSize)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            var userNameToMatchParameter = userNameToMatch != null ?
                new ObjectParameter("UserNameToMatch", userNameToMatch) :
                new ObjectParameter("UserNameToMatch", typeof(string));
    
            var pageIndexParameter = pageIndex.HasValue ?
                new ObjectParameter("PageIndex", pageIndex) :
                new ObjectParameter("PageIndex", typeof(int));
    
            var pageSizeParameter = pageSize.HasValue ?
                new ObjectParameter("PageSize", pageSize) :
                new ObjectParameter("PageSize", typeof(int));
    
            return base.ExecuteFunction<aspnet_Membership_FindUsersByName_Result>("aspnet_Membership_FindUsersByName", applicationNameParameter, userNameToMatchParameter, pageIndexParameter, pageSizeParameter);
        }
    
        /// <summary>
        /// Same paging parameters as FindUsersByName, with EmailToMatch in place of
        /// UserNameToMatch.
        /// </summary>
        public ObjectResult<aspnet_Membership_FindUsersByEmail_Result> aspnet_Membership_FindUsersByEmail(string applicationName, string emailToMatch, Nullable<int> pageIndex, Nullable<int> pageSize)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            var emailToMatchParameter = emailToMatch != null ?
                new ObjectParameter("EmailToMatch", emailToMatch) :
                new ObjectParameter("EmailToMatch", typeof(string));
    
            var pageIndexParameter = pageIndex.HasValue ?
                new ObjectParameter("PageIndex", pageIndex) :
                new ObjectParameter("PageIndex", typeof(int));
    
            var pageSizeParameter = pageSize.HasValue ?
                new ObjectParameter("PageSize", pageSize) :
                new ObjectParameter("PageSize", typeof(int));
    
            return base.ExecuteFunction<aspnet_Membership_FindUsersByEmail_Result>("aspnet_Membership_FindUsersByEmail", applicationNameParameter, emailToMatchParameter, pageIndexParameter, pageSizeParameter);
        }
    
        /// <summary>
        /// numTablesDeletedFrom is an output parameter the caller creates and reads after the call;
        /// tablesToDeleteFrom = null becomes an int-typed NULL.
        /// </summary>
        public int aspnet_Users_DeleteUser(string applicationName, string userName, Nullable<int> tablesToDeleteFrom, ObjectParameter numTablesDeletedFrom)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            var tablesToDeleteFromParameter = tablesToDeleteFrom.HasValue ?
                new ObjectParameter("TablesToDeleteFrom", tablesToDeleteFrom) :
                new ObjectParameter("TablesToDeleteFrom", typeof(int));
    
            return ExecuteFunction("aspnet_Users_DeleteUser", applicationNameParameter, userNameParameter, tablesToDeleteFromParameter, numTablesDeletedFrom);
        }
    
        /// <summary>
        /// Returns aspnet_UsersInRoles_GetUsersInRoles_Result rows through a single-pass
        /// ObjectResult.
        /// </summary>
        public ObjectResult<aspnet_UsersInRoles_GetUsersInRoles_Result> aspnet_UsersInRoles_GetUsersInRoles(string applicationName, string roleName)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            var roleNameParameter = roleName != null ?
                new ObjectParameter("RoleName", roleName) :
                new ObjectParameter("RoleName", typeof(string));
    
            return base.ExecuteFunction<aspnet_UsersInRoles_GetUsersInRoles_Result>("aspnet_UsersInRoles_GetUsersInRoles", applicationNameParameter, roleNameParameter);
        }
    
        /// <summary>
        /// Three string inputs; the rows arrive through a single-pass ObjectResult.
        /// </summary>
        public ObjectResult<aspnet_UsersInRoles_FindUsersInRole_Result> aspnet_UsersInRoles_FindUsersInRole(string applicationName, string roleName, string userNameToMatch)
        {
            var applicationNameParameter = applicationName != null ?
                new ObjectParameter("ApplicationName", applicationName) :
                new ObjectParameter("ApplicationName", typeof(string));
    
            var roleNameParameter = roleName != null ?
                new ObjectParameter("RoleName", roleName) :
                new ObjectParameter("RoleName", typeof(string));
    
            var userNameToMatchParameter = userNameToMatch != null ?
                new ObjectParameter("UserNameToMatch", userNameToMatch) :
                new ObjectParameter("UserNameToMatch", typeof(string));
    
            return base.ExecuteFunction<aspnet_UsersInRoles_FindUsersInRole_Result>("aspnet_UsersInRoles_FindUsersInRole", applicationNameParameter, roleNameParameter, userNameToMatchParameter);
        }
    
        /// <summary>
        /// Takes the username to remove and a substitutionUsername, both null-checked;
        /// DeleteSyncToolClient further down takes only the username.
        /// </summary>
        public int RemoveSyncToolClient(string username, string substitutionUsername)
        {
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            var substitutionUsernameParameter = substitutionUsername != null ?
                new ObjectParameter("substitutionUsername", substitutionUsername) :
                new ObjectParameter("substitutionUsername", typeof(string));
    
            return ExecuteFunction("RemoveSyncToolClient", usernameParameter, substitutionUsernameParameter);
        }
    
        /// <summary>
        /// Parameterless immediate call; stock entities already loaded here are not refreshed.
        /// </summary>
        public int FillCatalogStorageStock()
        {
            return ExecuteFunction("FillCatalogStorageStock");
        }
    
        /// <summary>
        /// Parameterless immediate call, paired with UnHookCatalogStorageStockMonitoring below.
        /// </summary>
        public int HookCatalogStorageStockMonitoring()
        {
            return ExecuteFunction("HookCatalogStorageStockMonitoring");
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int UnHookCatalogStorageStockMonitoring()
        {
            return ExecuteFunction("UnHookCatalogStorageStockMonitoring");
        }
    
        /// <summary>
        /// errorID is an output parameter read after the call; SimpleLogError takes the same three
        /// inputs without it.
        /// </summary>
        public int LogError(string contextName, string contextDescription, string errorMessage, ObjectParameter errorID)
        {
            var contextNameParameter = contextName != null ?
                new ObjectParameter("contextName", contextName) :
                new ObjectParameter("contextName", typeof(string));
    
            var contextDescriptionParameter = contextDescription != null ?
                new ObjectParameter("contextDescription", contextDescription) :
                new ObjectParameter("contextDescription", typeof(string));
    
            var errorMessageParameter = errorMessage != null ?
                new ObjectParameter("errorMessage", errorMessage) :
                new ObjectParameter("errorMessage", typeof(string));
    
            return ExecuteFunction("LogError", contextNameParameter, contextDescriptionParameter, errorMessageParameter, errorID);
        }
    
        /// <summary>
        /// Eleven inputs, none of them output; nullable ints and the Date2 value become typed NULLs
        /// when empty.
        /// </summary>
        public int RecordError(string destinationTable, string source, string sourceType, Nullable<System.DateTime> date2, string info, Nullable<int> errorNumber, Nullable<int> errorSeverity, Nullable<int> errorState, string errorProcedure, Nullable<int> errorLine, string errorMessage)
        {
            var destinationTableParameter = destinationTable != null ?
                new ObjectParameter("DestinationTable", destinationTable) :
                new ObjectParameter("DestinationTable", typeof(string));
    
            var sourceParameter = source != null ?
                new ObjectParameter("Source", source) :
                new ObjectParameter("Source", typeof(string));
    
            var sourceTypeParameter = sourceType != null ?
                new ObjectParameter("SourceType", sourceType) :
                new ObjectParameter("SourceType", typeof(string));
    
            var date2Parameter = date2.HasValue ?
                new ObjectParameter("Date2", date2) :
                new ObjectParameter("Date2", typeof(System.DateTime));
    
            var infoParameter = info != null ?
                new ObjectParameter("Info", info) :
                new ObjectParameter("Info", typeof(string));
    
            var errorNumberParameter = errorNumber.HasValue ?
                new ObjectParameter("ErrorNumber", errorNumber) :
                new ObjectParameter("ErrorNumber", typeof(int));
    
            var errorSeverityParameter = errorSeverity.HasValue ?
                new ObjectParameter("ErrorSeverity", errorSeverity) :
                new ObjectParameter("ErrorSeverity", typeof(int));
    
            var errorStateParameter = errorState.HasValue ?
                new ObjectParameter("ErrorState", errorState) :
                new ObjectParameter("ErrorState", typeof(int));
    
            var errorProcedureParameter = errorProcedure != null ?
                new ObjectParameter("ErrorProcedure", errorProcedure) :
                new ObjectParameter("ErrorProcedure", typeof(string));
    
            var errorLineParameter = errorLine.HasValue ?
                new ObjectParameter("ErrorLine", errorLine) :
                new ObjectParameter("ErrorLine", typeof(int));
    
            var errorMessageParameter = errorMessage != null ?
                new ObjectParameter("ErrorMessage", errorMessage) :
                new ObjectParameter("ErrorMessage", typeof(string));
    
            return ExecuteFunction("RecordError", destinationTableParameter, sourceParameter, sourceTypeParameter, date2Parameter, infoParameter, errorNumberParameter, errorSeverityParameter, errorStateParameter, errorProcedureParameter, errorLineParameter, errorMessageParameter);
        }
    
        /// <summary>
        /// warehouseId and productId are int?, and barcode is a string; each null becomes a typed
        /// NULL.
        /// </summary>
        public int EnsureCatalogItemStorageStockDetails(Nullable<int> warehouseId, string barcode, Nullable<int> productId)
        {
            var warehouseIdParameter = warehouseId.HasValue ?
                new ObjectParameter("warehouseId", warehouseId) :
                new ObjectParameter("warehouseId", typeof(int));
    
            var barcodeParameter = barcode != null ?
                new ObjectParameter("barcode", barcode) :
                new ObjectParameter("barcode", typeof(string));
    
            var productIdParameter = productId.HasValue ?
                new ObjectParameter("productId", productId) :
                new ObjectParameter("productId", typeof(int));
    
            return ExecuteFunction("EnsureCatalogItemStorageStockDetails", warehouseIdParameter, barcodeParameter, productIdParameter);
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int GenerateVariantFilesWebUpdates()
        {
            return ExecuteFunction("GenerateVariantFilesWebUpdates");
        }
    
        /// <summary>
        /// A null cultureName is sent as a string-typed NULL; the rows come back through a
        /// single-pass ObjectResult.
        /// </summary>
        public ObjectResult<GetExtendedInfoDefinitions_Result> GetExtendedInfoDefinitions(string cultureName)
        {
            var cultureNameParameter = cultureName != null ?
                new ObjectParameter("cultureName", cultureName) :
                new ObjectParameter("cultureName", typeof(string));
    
            return base.ExecuteFunction<GetExtendedInfoDefinitions_Result>("GetExtendedInfoDefinitions", cultureNameParameter);
        }
    
        /// <summary>
        /// Three inputs: barcode, productId and description, each null-checked.
        /// </summary>
        public int AddPendingProductWebUpdate(string barcode, Nullable<int> productId, string description)
        {
            var barcodeParameter = barcode != null ?
                new ObjectParameter("barcode", barcode) :
                new ObjectParameter("barcode", typeof(string));
    
            var productIdParameter = productId.HasValue ?
                new ObjectParameter("productId", productId) :
                new ObjectParameter("productId", typeof(int));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("description", description) :
                new ObjectParameter("description", typeof(string));
    
            return ExecuteFunction("AddPendingProductWebUpdate", barcodeParameter, productIdParameter, descriptionParameter);
        }
    
        /// <summary>
        /// Same three inputs as AddPendingProductWebUpdate, plus updateRecordId as an int?.
        /// </summary>
        public int AddPendingProductWebUpdateAfterExistingId(string barcode, Nullable<int> productId, string description, Nullable<int> updateRecordId)
        {
            var barcodeParameter = barcode != null ?
                new ObjectParameter("barcode", barcode) :
                new ObjectParameter("barcode", typeof(string));
    
            var productIdParameter = productId.HasValue ?
                new ObjectParameter("productId", productId) :
                new ObjectParameter("productId", typeof(int));
    
            var descriptionParameter = description != null ?
                new ObjectParameter("description", description) :
                new ObjectParameter("description", typeof(string));
    
            var updateRecordIdParameter = updateRecordId.HasValue ?
                new ObjectParameter("updateRecordId", updateRecordId) :
                new ObjectParameter("updateRecordId", typeof(int));
    
            return ExecuteFunction("AddPendingProductWebUpdateAfterExistingId", barcodeParameter, productIdParameter, descriptionParameter, updateRecordIdParameter);
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int GenerateWebCleanupCommands()
        {
            return ExecuteFunction("GenerateWebCleanupCommands");
        }
    
        /// <summary>
        /// Single-pass ObjectResult of GetPendingWebUpdatesView_Result; enumerate it once while the
        /// context is alive.
        /// </summary>
        public ObjectResult<GetPendingWebUpdatesView_Result> GetPendingWebUpdatesView()
        {
            return base.ExecuteFunction<GetPendingWebUpdatesView_Result>("GetPendingWebUpdatesView");
        }
    
        /// <summary>
        /// pkIsIdentity = null becomes a bool-typed NULL.
        /// </summary>
        public int RecalculateCatalogStorageStock(Nullable<bool> pkIsIdentity)
        {
            var pkIsIdentityParameter = pkIsIdentity.HasValue ?
                new ObjectParameter("pkIsIdentity", pkIsIdentity) :
                new ObjectParameter("pkIsIdentity", typeof(bool));
    
            return ExecuteFunction("RecalculateCatalogStorageStock", pkIsIdentityParameter);
        }
    
        /// <summary>
        /// A null date is sent as a DateTime-typed NULL; the same pattern repeats in the other
        /// date-taking wrappers below.
        /// </summary>
        public int DeleteExecutedExportsOlderThanDate(Nullable<System.DateTime> date)
        {
            var dateParameter = date.HasValue ?
                new ObjectParameter("date", date) :
                new ObjectParameter("date", typeof(System.DateTime));
    
            return ExecuteFunction("DeleteExecutedExportsOlderThanDate", dateParameter);
        }
    
        /// <summary>
        /// Same date handling as DeleteExecutedExportsOlderThanDate.
        /// </summary>
        public int DeleteExecutedImportsOlderThanDate(Nullable<System.DateTime> date)
        {
            var dateParameter = date.HasValue ?
                new ObjectParameter("date", date) :
                new ObjectParameter("date", typeof(System.DateTime));
    
            return ExecuteFunction("DeleteExecutedImportsOlderThanDate", dateParameter);
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int CleanupServerSyncCommands()
        {
            return ExecuteFunction("CleanupServerSyncCommands");
        }
    
        /// <summary>
        /// Takes a single nullable date, handled like the other date-taking wrappers.
        /// </summary>
        public int CleanupServerSyncCommandsOlderThanDate(Nullable<System.DateTime> date)
        {
            var dateParameter = date.HasValue ?
                new ObjectParameter("date", date) :
                new ObjectParameter("date", typeof(System.DateTime));
    
            return ExecuteFunction("CleanupServerSyncCommandsOlderThanDate", dateParameter);
        }
    
        /// <summary>
        /// Takes a single nullable date, handled the same way.
        /// </summary>
        public int CleanupSyncCommandsOlderThanDate(Nullable<System.DateTime> date)
        {
            var dateParameter = date.HasValue ?
                new ObjectParameter("date", date) :
                new ObjectParameter("date", typeof(System.DateTime));
    
            return ExecuteFunction("CleanupSyncCommandsOlderThanDate", dateParameter);
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int CleanupErrorsLog()
        {
            return ExecuteFunction("CleanupErrorsLog");
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int CleanupEventsLog()
        {
            return ExecuteFunction("CleanupEventsLog");
        }
    
        /// <summary>
        /// eventID is an output parameter the caller reads after the call; SimpleLogEvent takes the
        /// same two inputs without it.
        /// </summary>
        public int LogEvent(string contextName, string contextDescription, ObjectParameter eventID)
        {
            var contextNameParameter = contextName != null ?
                new ObjectParameter("contextName", contextName) :
                new ObjectParameter("contextName", typeof(string));
    
            var contextDescriptionParameter = contextDescription != null ?
                new ObjectParameter("contextDescription", contextDescription) :
                new ObjectParameter("contextDescription", typeof(string));
    
            return ExecuteFunction("LogEvent", contextNameParameter, contextDescriptionParameter, eventID);
        }
    
        /// <summary>
        /// Two string inputs and no output parameter.
        /// </summary>
        public int SimpleLogEvent(string contextName, string contextDescription)
        {
            var contextNameParameter = contextName != null ?
                new ObjectParameter("contextName", contextName) :
                new ObjectParameter("contextName", typeof(string));
    
            var contextDescriptionParameter = contextDescription != null ?
                new ObjectParameter("contextDescription", contextDescription) :
                new ObjectParameter("contextDescription", typeof(string));
    
            return ExecuteFunction("SimpleLogEvent", contextNameParameter, contextDescriptionParameter);
        }
    
        /// <summary>
        /// Three string inputs and no output parameter; compare LogError, which adds errorID.
        /// </summary>
        public int SimpleLogError(string contextName, string contextDescription, string errorMessage)
        {
            var contextNameParameter = contextName != null ?
                new ObjectParameter("contextName", contextName) :
                new ObjectParameter("contextName", typeof(string));
    
            var contextDescriptionParameter = contextDescription != null ?
                new ObjectParameter("contextDescription", contextDescription) :
                new ObjectParameter("contextDescription", typeof(string));
    
            var errorMessageParameter = errorMessage != null ?
                new ObjectParameter("errorMessage", errorMessage) :
                new ObjectParameter("errorMessage", typeof(string));
    
            return ExecuteFunction("SimpleLogError", contextNameParameter, contextDescriptionParameter, errorMessageParameter);
        }
    
        /// <summary>
        /// productID and cultureName select the rows, which arrive through a single-pass
        /// ObjectResult.
        /// </summary>
        public ObjectResult<GetExtendedInfoByProductPKAndCulture_Result> GetExtendedInfoByProductPKAndCulture(Nullable<int> productID, string cultureName)
        {
            var productIDParameter = productID.HasValue ?
                new ObjectParameter("productID", productID) :
                new ObjectParameter("productID", typeof(int));
    
            var cultureNameParameter = cultureName != null ?
                new ObjectParameter("cultureName", cultureName) :
                new ObjectParameter("cultureName", typeof(string));
    
            return base.ExecuteFunction<GetExtendedInfoByProductPKAndCulture_Result>("GetExtendedInfoByProductPKAndCulture", productIDParameter, cultureNameParameter);
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int GenerateExtendedInfoUpdatePlan()
        {
            return ExecuteFunction("GenerateExtendedInfoUpdatePlan");
        }
    
        /// <summary>
        /// barcode and idListino are each null-checked; rows come back as
        /// GetPricesByQuantityForBarcode_Result.
        /// </summary>
        public ObjectResult<GetPricesByQuantityForBarcode_Result> GetPricesByQuantityForBarcode(string barcode, Nullable<int> idListino)
        {
            var barcodeParameter = barcode != null ?
                new ObjectParameter("barcode", barcode) :
                new ObjectParameter("barcode", typeof(string));
    
            var idListinoParameter = idListino.HasValue ?
                new ObjectParameter("idListino", idListino) :
                new ObjectParameter("idListino", typeof(int));
    
            return base.ExecuteFunction<GetPricesByQuantityForBarcode_Result>("GetPricesByQuantityForBarcode", barcodeParameter, idListinoParameter);
        }
    
        /// <summary>
        /// size is an int? and a null becomes an int-typed NULL; rows arrive through a single-pass
        /// ObjectResult.
        /// </summary>
        public ObjectResult<GetAmazonExportQueue_Result> GetAmazonExportQueue(Nullable<int> size)
        {
            var sizeParameter = size.HasValue ?
                new ObjectParameter("size", size) :
                new ObjectParameter("size", typeof(int));
    
            return base.ExecuteFunction<GetAmazonExportQueue_Result>("GetAmazonExportQueue", sizeParameter);
        }
    
        /// <summary>
        /// Parameterless immediate call; queue entities already tracked in this context are not
        /// refreshed.
        /// </summary>
        public int GenerateFullAmazonExportCommandsQueue()
        {
            return ExecuteFunction("GenerateFullAmazonExportCommandsQueue");
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int ClearAmazonExportCommandsQueue()
        {
            return ExecuteFunction("ClearAmazonExportCommandsQueue");
        }
    
        /// <summary>
        /// Twenty-eight inputs followed by three outputs: newWarehouseId, newShopCustomerId and
        /// newCashRegisterId, which the caller creates and reads after the call.
        /// </summary>
        public int ConfigureAsNewSyncToolClientDatabase(string companyFullName, string companyAddress, string companyZIP, string companyCity, string companyProvince, string companyBusinessCode, string companyFiscalCode, string companyTelephone, string companyFax, string companyWebSite, string companyEmail, Nullable<bool> warehouseAlreadyExists, string warehouseName, string warehouseCode, Nullable<bool> shopCustomerAlreadyExists, string shopCustomerFullName1, string shopCustomerFullName2, string shopCustomerNotes, string shopCustomerCurrency, Nullable<int> shopCustomerLanguageId, string shopCustomerCode, string shopCustomerVATCode, Nullable<bool> cashRegisterAlreadyExists, string cashRegisterDescription, string selectedExclusionSchemas, Nullable<bool> sectionalAlreadyExists, string sectionalName, string sectionalAccountancyCode, ObjectParameter newWarehouseId, ObjectParameter newShopCustomerId, ObjectParameter newCashRegisterId)
        {
            var companyFullNameParameter = companyFullName != null ?
                new ObjectParameter("companyFullName", companyFullName) :
                new ObjectParameter("companyFullName", typeof(string));
    
            var companyAddressParameter = companyAddress != null ?
                new ObjectParameter("companyAddress", companyAddress) :
                new ObjectParameter("companyAddress", typeof(string));
    
            var companyZIPParameter = companyZIP != null ?
                new ObjectParameter("companyZIP", companyZIP) :
                new ObjectParameter("companyZIP", typeof(string));
    
            var companyCityParameter = companyCity != null ?
                new ObjectParameter("companyCity", companyCity) :
                new ObjectParameter("companyCity", typeof(string));
    
            var companyProvinceParameter = companyProvince != null ?
                new ObjectParameter("companyProvince", companyProvince) :
                new ObjectParameter("companyProvince", typeof(string));
    
            var companyBusinessCodeParameter = companyBusinessCode != null ?
                new ObjectParameter("companyBusinessCode", companyBusinessCode) :
                new ObjectParameter("companyBusinessCode", typeof(string));
    
            var companyFiscalCodeParameter = companyFiscalCode != null ?
                new ObjectParameter("companyFiscalCode", companyFiscalCode) :
                new ObjectParameter("companyFiscalCode", typeof(string));
    
            var companyTelephoneParameter = companyTelephone != null ?
                new ObjectParameter("companyTelephone", companyTelephone) :
                new ObjectParameter("companyTelephone", typeof(string));
    
            var companyFaxParameter = companyFax != null ?
                new ObjectParameter("companyFax", companyFax) :
                new ObjectParameter("companyFax", typeof(string));
    
            var companyWebSiteParameter = companyWebSite != null ?
                new ObjectParameter("companyWebSite", companyWebSite) :
                new ObjectParameter("companyWebSite", typeof(string));
    
            var companyEmailParameter = companyEmail != null ?
                new ObjectParameter("companyEmail", companyEmail) :
                new ObjectParameter("companyEmail", typeof(string));
    
            // Each *AlreadyExists flag is a bool?; null becomes a bool-typed NULL like every other
            // nullable here.
            var warehouseAlreadyExistsParameter = warehouseAlreadyExists.HasValue ?
                new ObjectParameter("warehouseAlreadyExists", warehouseAlreadyExists) :
                new ObjectParameter("warehouseAlreadyExists", typeof(bool));
    
            var warehouseNameParameter = warehouseName != null ?
                new ObjectParameter("warehouseName", warehouseName) :
                new ObjectParameter("warehouseName", typeof(string));
    
            var warehouseCodeParameter = warehouseCode != null ?
                new ObjectParameter("warehouseCode", warehouseCode) :
                new ObjectParameter("warehouseCode", typeof(string));
    
            var shopCustomerAlreadyExistsParameter = shopCustomerAlreadyExists.HasValue ?
                new ObjectParameter("shopCustomerAlreadyExists", shopCustomerAlreadyExists) :
                new ObjectParameter("shopCustomerAlreadyExists", typeof(bool));
    
            var shopCustomerFullName1Parameter = shopCustomerFullName1 != null ?
                new ObjectParameter("shopCustomerFullName1", shopCustomerFullName1) :
                new ObjectParameter("shopCustomerFullName1", typeof(string));
    
            var shopCustomerFullName2Parameter = shopCustomerFullName2 != null ?
                new ObjectParameter("shopCustomerFullName2", shopCustomerFullName2) :
                new ObjectParameter("shopCustomerFullName2", typeof(string));
    
            var shopCustomerNotesParameter = shopCustomerNotes != null ?
                new ObjectParameter("shopCustomerNotes", shopCustomerNotes) :
                new ObjectParameter("shopCustomerNotes", typeof(string));
    
            var shopCustomerCurrencyParameter = shopCustomerCurrency != null ?
                new ObjectParameter("shopCustomerCurrency", shopCustomerCurrency) :
                new ObjectParameter("shopCustomerCurrency", typeof(string));
    
            var shopCustomerLanguageIdParameter = shopCustomerLanguageId.HasValue ?
                new ObjectParameter("shopCustomerLanguageId", shopCustomerLanguageId) :
                new ObjectParameter("shopCustomerLanguageId", typeof(int));
    
            var shopCustomerCodeParameter = shopCustomerCode != null ?
                new ObjectParameter("shopCustomerCode", shopCustomerCode) :
                new ObjectParameter("shopCustomerCode", typeof(string));
    
            var shopCustomerVATCodeParameter = shopCustomerVATCode != null ?
                new ObjectParameter("shopCustomerVATCode", shopCustomerVATCode) :
                new ObjectParameter("shopCustomerVATCode", typeof(string));
    
            var cashRegisterAlreadyExistsParameter = cashRegisterAlreadyExists.HasValue ?
                new ObjectParameter("cashRegisterAlreadyExists", cashRegisterAlreadyExists) :
                new ObjectParameter("cashRegisterAlreadyExists", typeof(bool));
    
            var cashRegisterDescriptionParameter = cashRegisterDescription != null ?
                new ObjectParameter("cashRegisterDescription", cashRegisterDescription) :
                new ObjectParameter("cashRegisterDescription", typeof(string));
    
            // selectedExclusionSchemas is one string forwarded unchanged.
            var selectedExclusionSchemasParameter = selectedExclusionSchemas != null ?
                new ObjectParameter("selectedExclusionSchemas", selectedExclusionSchemas) :
                new ObjectParameter("selectedExclusionSchemas", typeof(string));
    
            var sectionalAlreadyExistsParameter = sectionalAlreadyExists.HasValue ?
                new ObjectParameter("sectionalAlreadyExists", sectionalAlreadyExists) :
                new ObjectParameter("sectionalAlreadyExists", typeof(bool));
    
            var sectionalNameParameter = sectionalName != null ?
                new ObjectParameter("sectionalName", sectionalName) :
                new ObjectParameter("sectionalName", typeof(string));
    
            var sectionalAccountancyCodeParameter = sectionalAccountancyCode != null ?
                new ObjectParameter("sectionalAccountancyCode", sectionalAccountancyCode) :
                new ObjectParameter("sectionalAccountancyCode", typeof(string));
    
            // The three output parameters are appended unchanged after the inputs, so their Values
            // are filled in by the call.
            return ExecuteFunction("ConfigureAsNewSyncToolClientDatabase", companyFullNameParameter, companyAddressParameter, companyZIPParameter, companyCityParameter, companyProvinceParameter, companyBusinessCodeParameter, companyFiscalCodeParameter, companyTelephoneParameter, companyFaxParameter, companyWebSiteParameter, companyEmailParameter, warehouseAlreadyExistsParameter, warehouseNameParameter, warehouseCodeParameter, shopCustomerAlreadyExistsParameter, shopCustomerFullName1Parameter, shopCustomerFullName2Parameter, shopCustomerNotesParameter, shopCustomerCurrencyParameter, shopCustomerLanguageIdParameter, shopCustomerCodeParameter, shopCustomerVATCodeParameter, cashRegisterAlreadyExistsParameter, cashRegisterDescriptionParameter, selectedExclusionSchemasParameter, sectionalAlreadyExistsParameter, sectionalNameParameter, sectionalAccountancyCodeParameter, newWarehouseId, newShopCustomerId, newCashRegisterId);
        }
    
        /// <summary>
        /// newXmlDataItemId is an output parameter the caller reads after the call; typeID = null
        /// becomes an int-typed NULL.
        /// </summary>
        public int EnqueueXmlDataItem(Nullable<int> typeID, string contextName, string contextDescription, string targetUserIDsCSV, string data, ObjectParameter newXmlDataItemId)
        {
            var typeIDParameter = typeID.HasValue ?
                new ObjectParameter("TypeID", typeID) :
                new ObjectParameter("TypeID", typeof(int));
    
            var contextNameParameter = contextName != null ?
                new ObjectParameter("ContextName", contextName) :
                new ObjectParameter("ContextName", typeof(string));
    
            var contextDescriptionParameter = contextDescription != null ?
                new ObjectParameter("ContextDescription", contextDescription) :
                new ObjectParameter("ContextDescription", typeof(string));
    
            // targetUserIDsCSV goes over as one string; nothing here splits or checks it.
            var targetUserIDsCSVParameter = targetUserIDsCSV != null ?
                new ObjectParameter("TargetUserIDsCSV", targetUserIDsCSV) :
                new ObjectParameter("TargetUserIDsCSV", typeof(string));
    
            var dataParameter = data != null ?
                new ObjectParameter("Data", data) :
                new ObjectParameter("Data", typeof(string));
    
            return ExecuteFunction("EnqueueXmlDataItem", typeIDParameter, contextNameParameter, contextDescriptionParameter, targetUserIDsCSVParameter, dataParameter, newXmlDataItemId);
        }
    
        /// <summary>
        /// newXmlDataItemTrackingId is an output parameter; the two int? inputs become int-typed
        /// NULLs when empty.
        /// </summary>
        public int TraceXmlDataItemHandling(Nullable<int> xmlDataItemID, Nullable<int> handlingState, string handlingResultDescription, ObjectParameter newXmlDataItemTrackingId)
        {
            var xmlDataItemIDParameter = xmlDataItemID.HasValue ?
                new ObjectParameter("XmlDataItemID", xmlDataItemID) :
                new ObjectParameter("XmlDataItemID", typeof(int));
    
            var handlingStateParameter = handlingState.HasValue ?
                new ObjectParameter("HandlingState", handlingState) :
                new ObjectParameter("HandlingState", typeof(int));
    
            var handlingResultDescriptionParameter = handlingResultDescription != null ?
                new ObjectParameter("HandlingResultDescription", handlingResultDescription) :
                new ObjectParameter("HandlingResultDescription", typeof(string));
    
            return ExecuteFunction("TraceXmlDataItemHandling", xmlDataItemIDParameter, handlingStateParameter, handlingResultDescriptionParameter, newXmlDataItemTrackingId);
        }
    
        /// <summary>
        /// Parameterless immediate call, paired with HookAmazonChangesTracking.
        /// </summary>
        public int UnHookAmazonChangesTracking()
        {
            return ExecuteFunction("UnHookAmazonChangesTracking");
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int HookAmazonChangesTracking()
        {
            return ExecuteFunction("HookAmazonChangesTracking");
        }
    
        /// <summary>
        /// Takes a single nullable date, sent as a DateTime-typed NULL when empty.
        /// </summary>
        public int GenerateSyncToolMassiveExportFromDate(Nullable<System.DateTime> date)
        {
            var dateParameter = date.HasValue ?
                new ObjectParameter("date", date) :
                new ObjectParameter("date", typeof(System.DateTime));
    
            return ExecuteFunction("GenerateSyncToolMassiveExportFromDate", dateParameter);
        }
    
        /// <summary>
        /// Parameterless immediate call. GetCurrentWarehouseId and SetCurrentWarehouseId in the
        /// extensions read and write tabImpostazioni over their own SqlConnection instead.
        /// </summary>
        public int UnlockCurrentWarehouse()
        {
            return ExecuteFunction("UnlockCurrentWarehouse");
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int LockCurrentWarehouse()
        {
            return ExecuteFunction("LockCurrentWarehouse");
        }
    
        /// <summary>
        /// clientID is a Guid? and queueCount an int?; rows arrive through a single-pass
        /// ObjectResult.
        /// </summary>
        public ObjectResult<GetMostRecentErrorsForClient_Result> GetMostRecentErrorsForClient(Nullable<System.Guid> clientID, Nullable<int> queueCount)
        {
            var clientIDParameter = clientID.HasValue ?
                new ObjectParameter("ClientID", clientID) :
                new ObjectParameter("ClientID", typeof(System.Guid));
    
            var queueCountParameter = queueCount.HasValue ?
                new ObjectParameter("QueueCount", queueCount) :
                new ObjectParameter("QueueCount", typeof(int));
    
            return base.ExecuteFunction<GetMostRecentErrorsForClient_Result>("GetMostRecentErrorsForClient", clientIDParameter, queueCountParameter);
        }
    
        /// <summary>
        /// Returns a single-pass sequence of nullable ints; an element may itself be null.
        /// </summary>
        public ObjectResult<Nullable<int>> IsSyncToolHookedSP()
        {
            return base.ExecuteFunction<Nullable<int>>("IsSyncToolHookedSP");
        }
    
        /// <summary>
        /// Same result shape as IsSyncToolHookedSP: a single-pass sequence of nullable ints.
        /// </summary>
        public ObjectResult<Nullable<int>> GetSyncToolHookErrorsCount()
        {
            return base.ExecuteFunction<Nullable<int>>("GetSyncToolHookErrorsCount");
        }
    
        /// <summary>
        /// searchString and maxResults are forwarded unchanged; for example maxResults 10 is sent
        /// as the int 10, and null as an int-typed NULL.
        /// </summary>
        public ObjectResult<FindProductsAnnuality_Result> FindProductsAnnuality(string searchString, Nullable<int> maxResults)
        {
            var searchStringParameter = searchString != null ?
                new ObjectParameter("searchString", searchString) :
                new ObjectParameter("searchString", typeof(string));
    
            var maxResultsParameter = maxResults.HasValue ?
                new ObjectParameter("maxResults", maxResults) :
                new ObjectParameter("maxResults", typeof(int));
    
            return base.ExecuteFunction<FindProductsAnnuality_Result>("FindProductsAnnuality", searchStringParameter, maxResultsParameter);
        }
    
        /// <summary>
        /// Same two inputs as FindProductsAnnuality, with a different result type.
        /// </summary>
        public ObjectResult<FindProductsBarcodes_Result> FindProductsBarcodes(string searchString, Nullable<int> maxResults)
        {
            var searchStringParameter = searchString != null ?
                new ObjectParameter("searchString", searchString) :
                new ObjectParameter("searchString", typeof(string));
    
            var maxResultsParameter = maxResults.HasValue ?
                new ObjectParameter("maxResults", maxResults) :
                new ObjectParameter("maxResults", typeof(int));
    
            return base.ExecuteFunction<FindProductsBarcodes_Result>("FindProductsBarcodes", searchStringParameter, maxResultsParameter);
        }
    
        /// <summary>
        /// Same searchString and maxResults handling.
        /// </summary>
        public ObjectResult<FindProductsCategories_Result> FindProductsCategories(string searchString, Nullable<int> maxResults)
        {
            var searchStringParameter = searchString != null ?
                new ObjectParameter("searchString", searchString) :
                new ObjectParameter("searchString", typeof(string));
    
            var maxResultsParameter = maxResults.HasValue ?
                new ObjectParameter("maxResults", maxResults) :
                new ObjectParameter("maxResults", typeof(int));
    
            return base.ExecuteFunction<FindProductsCategories_Result>("FindProductsCategories", searchStringParameter, maxResultsParameter);
        }
    
        /// <summary>
        /// Same searchString and maxResults handling.
        /// </summary>
        public ObjectResult<FindProductsCreators_Result> FindProductsCreators(string searchString, Nullable<int> maxResults)
        {
            var searchStringParameter = searchString != null ?
                new ObjectParameter("searchString", searchString) :
                new ObjectParameter("searchString", typeof(string));
    
            var maxResultsParameter = maxResults.HasValue ?
                new ObjectParameter("maxResults", maxResults) :
                new ObjectParameter("maxResults", typeof(int));
    
            return base.ExecuteFunction<FindProductsCreators_Result>("FindProductsCreators", searchStringParameter, maxResultsParameter);
        }
    
        /// <summary>
        /// Same searchString and maxResults handling.
        /// </summary>
        public ObjectResult<FindProductsFamilies_Result> FindProductsFamilies(string searchString, Nullable<int> maxResults)
        {
            var searchStringParameter = searchString != null ?
                new ObjectParameter("searchString", searchString) :
                new ObjectParameter("searchString", typeof(string));
    
            var maxResultsParameter = maxResults.HasValue ?
                new ObjectParameter("maxResults", maxResults) :
                new ObjectParameter("maxResults", typeof(int));
    
            return base.ExecuteFunction<FindProductsFamilies_Result>("FindProductsFamilies", searchStringParameter, maxResultsParameter);
        }
    
        /// <summary>
        /// Same searchString and maxResults handling.
        /// </summary>
        public ObjectResult<FindProductsPeriodicity_Result> FindProductsPeriodicity(string searchString, Nullable<int> maxResults)
        {
            var searchStringParameter = searchString != null ?
                new ObjectParameter("searchString", searchString) :
                new ObjectParameter("searchString", typeof(string));
    
            var maxResultsParameter = maxResults.HasValue ?
                new ObjectParameter("maxResults", maxResults) :
                new ObjectParameter("maxResults", typeof(int));
    
            return base.ExecuteFunction<FindProductsPeriodicity_Result>("FindProductsPeriodicity", searchStringParameter, maxResultsParameter);
        }
    
        /// <summary>
        /// Same searchString and maxResults handling.
        /// </summary>
        public ObjectResult<FindProductsProviders_Result> FindProductsProviders(string searchString, Nullable<int> maxResults)
        {
            var searchStringParameter = searchString != null ?
                new ObjectParameter("searchString", searchString) :
                new ObjectParameter("searchString", typeof(string));
    
            var maxResultsParameter = maxResults.HasValue ?
                new ObjectParameter("maxResults", maxResults) :
                new ObjectParameter("maxResults", typeof(int));
    
            return base.ExecuteFunction<FindProductsProviders_Result>("FindProductsProviders", searchStringParameter, maxResultsParameter);
        }
    
        /// <summary>
        /// Adds familyId as an int? in front of searchString and maxResults.
        /// </summary>
        public ObjectResult<FindProductsSubCategories_Result> FindProductsSubCategories(Nullable<int> familyId, string searchString, Nullable<int> maxResults)
        {
            var familyIdParameter = familyId.HasValue ?
                new ObjectParameter("familyId", familyId) :
                new ObjectParameter("familyId", typeof(int));
    
            var searchStringParameter = searchString != null ?
                new ObjectParameter("searchString", searchString) :
                new ObjectParameter("searchString", typeof(string));
    
            var maxResultsParameter = maxResults.HasValue ?
                new ObjectParameter("maxResults", maxResults) :
                new ObjectParameter("maxResults", typeof(int));
    
            return base.ExecuteFunction<FindProductsSubCategories_Result>("FindProductsSubCategories", familyIdParameter, searchStringParameter, maxResultsParameter);
        }
    
        /// <summary>
        /// Same three inputs as FindProductsSubCategories.
        /// </summary>
        public ObjectResult<FindProductsSubFamilies_Result> FindProductsSubFamilies(Nullable<int> familyId, string searchString, Nullable<int> maxResults)
        {
            var familyIdParameter = familyId.HasValue ?
                new ObjectParameter("familyId", familyId) :
                new ObjectParameter("familyId", typeof(int));
    
            var searchStringParameter = searchString != null ?
                new ObjectParameter("searchString", searchString) :
                new ObjectParameter("searchString", typeof(string));
    
            var maxResultsParameter = maxResults.HasValue ?
                new ObjectParameter("maxResults", maxResults) :
                new ObjectParameter("maxResults", typeof(int));
    
            return base.ExecuteFunction<FindProductsSubFamilies_Result>("FindProductsSubFamilies", familyIdParameter, searchStringParameter, maxResultsParameter);
        }
    
        /// <summary>
        /// Same searchString and maxResults handling as the FindProducts* wrappers.
        /// </summary>
        public ObjectResult<FindWarehouses_Result> FindWarehouses(string searchString, Nullable<int> maxResults)
        {
            var searchStringParameter = searchString != null ?
                new ObjectParameter("searchString", searchString) :
                new ObjectParameter("searchString", typeof(string));
    
            var maxResultsParameter = maxResults.HasValue ?
                new ObjectParameter("maxResults", maxResults) :
                new ObjectParameter("maxResults", typeof(int));
    
            return base.ExecuteFunction<FindWarehouses_Result>("FindWarehouses", searchStringParameter, maxResultsParameter);
        }
    
        /// <summary>
        /// Parameterless immediate call returning the affected-row count.
        /// </summary>
        public int CompactAmazonExportCommandsQueue()
        {
            return ExecuteFunction("CompactAmazonExportCommandsQueue");
        }
    
        /// <summary>
        /// Takes only the username; compare RemoveSyncToolClient, which also passes a
        /// substitutionUsername.
        /// </summary>
        public int DeleteSyncToolClient(string username)
        {
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            return ExecuteFunction("DeleteSyncToolClient", usernameParameter);
        }

        #endregion
    }
}
