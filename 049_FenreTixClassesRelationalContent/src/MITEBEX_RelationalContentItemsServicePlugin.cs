using FenreTix.Classes.Plugins;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Security;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Codes;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// Plugin that connects Content Items services to their host (Service Provider)
    /// </summary>
    public class MITEBEX_RelationalContentItemsServicePlugin : MITEBEX_Plugin
    {
        private readonly Codes.MITEBEX_StringCode _rciStylesDALCode = new FenreTix.Classes.Codes.MITEBEX_StringCode("rciStyles");
        private readonly Codes.MITEBEX_StringCode _rciRenderingCacheDALCode = new FenreTix.Classes.Codes.MITEBEX_StringCode("rciRenderingCache");

        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MITEBEX_RelationalContentItemsServicePlugin));

        public MITEBEX_RelationalContentItemsServicePlugin(MITEBEX_IPluginsHost host, string pluginProductOrderCodeString)
            : base(host, pluginProductOrderCodeString)
        {
        }

        protected override void ExecuteConnect(MITEBEX_IIdentityProfile identity)
        {
            // Each subsystem gets its type name as its code and is then connected to the host in
            // this order: items service, rendering engine, news publisher, references transformer,
            // back office.
            _log.Info("Generating the content items subsystem...");

            MITEBEX_IDAL DALConnector;
            
            //Connect the Content Items Service to the host (Service Provider)
            DALConnector = DALProvider.GetItem(_rciStylesDALCode, identity);                
            // The service reads its styles through the DAL found under the "rciStyles" code.
            Web.MITEBEX_RelationalContentItemsService ciSubsystem = new Web.MITEBEX_RelationalContentItemsService(this.Host, DALConnector);
            ciSubsystem.Code = new MITEBEX_StringCode(ciSubsystem.GetType().Name);
            // The first factory's source is only read after the service has been connected to the
            // host, so connection must come first.
            ConnectSubSystemToHost(ciSubsystem, identity);            
            //Connect the cache data source to the Content Items Service
            ciSubsystem.CacheDataSource = ciSubsystem.Factories[0].Source;

            //Connect the Content Items Web Rendering Engine to the host (Service Provider)
            Web.MITEBEX_WebContentItemsRenderingEngine wcieInstance = new Web.MITEBEX_WebContentItemsRenderingEngine(this.Host);            
            wcieInstance.Code = new MITEBEX_StringCode(wcieInstance.GetType().Name);
            ConnectSubSystemToHost(wcieInstance, identity);

            //Connect the Content Items News Publisher to the host (Service Provider)
            Web.MITEBEX_ContentItemsNewsPublisher cinpInstance = new Web.MITEBEX_ContentItemsNewsPublisher(this.Host);
            cinpInstance.Code = new MITEBEX_StringCode(cinpInstance.GetType().Name);
            ConnectSubSystemToHost(cinpInstance, identity);

            //Connect the references transformer to the host (Service Provider)
            Web.MITEBEX_ReferencesTransformer writeTransformer = new Web.MITEBEX_ReferencesTransformer(this.Host);
            // Registered under a fixed code rather than its type name; anything looking it up
            // depends on this exact string.
            writeTransformer.Code = new MITEBEX_StringCode("MITEBEX_ReferencesTransformer");
            ConnectSubSystemToHost(writeTransformer, identity);

            //Connect the Backoffice subsystem to the host (Service Provider)
            Web.MITEBEX_RelationalContentItemsBackOfficeService ciFEBackOffice = new Web.MITEBEX_RelationalContentItemsBackOfficeService(this.Host);
            ciFEBackOffice.Code = new MITEBEX_StringCode(ciFEBackOffice.GetType().Name);
            ConnectSubSystemToHost(ciFEBackOffice, identity);            
        }
    }
}
