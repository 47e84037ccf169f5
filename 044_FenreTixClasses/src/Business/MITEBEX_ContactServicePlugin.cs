/*
 * When connecting, builds and wires the contact service, a notifications service, content
 * reference handlers and the vCard factory. The contact service is connected to the host before it
 * receives the data source taken from the contactsStorage entry. The notifications service is
 * connected before it starts observing the contact service and gets the dispatcher that messages
 * contacts. The two reference handlers are added only when a relational content items service is
 * found through the contact service.
 */
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Messaging;
using FenreTix.Classes.Notifications;
using FenreTix.Classes.RelationalContents.Web;
using FenreTix.Classes.Services;
using FenreTix.Classes.Plugins;
using FenreTix.Classes.Security;
using log4net;

namespace FenreTix.Classes.Business
{
    /// <summary>
    /// Plugin that creates the contact service, the notifications of its changes (sent to the
    /// contacts that the rules name) and the vCard factory and connects them to the host.
    /// </summary>
    public class MITEBEX_ContactServicePlugin : MITEBEX_Plugin
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_ContactServicePlugin));

        /// <summary>
        /// Key of the data access layer entry that holds contacts; DALProvider is queried with it
        /// during connect.
        /// </summary>
        private readonly MITEBEX_StringCode _contactsStorageDALCode = new MITEBEX_StringCode("contactsStorage");

        #region constructors
        public MITEBEX_ContactServicePlugin(MITEBEX_IPluginsHost host, string pluginProductOrderCodeString)
            : base(host, pluginProductOrderCodeString)
        {
        }
        #endregion

        #region overridden methods

        protected override void ExecuteConnect(MITEBEX_IIdentityProfile identity)
        {
            _log.Info("Generating contacts subsystem...");

            var contactsSSS = new MITEBEX_ContactService(this.Host);

            // Each service's code is its own class name, set before it is connected to the host.
            contactsSSS.Code = new MITEBEX_StringCode(contactsSSS.GetType().Name);

            this.ConnectSubSystemToHost(contactsSSS, identity);

            var dataSource = this.DALProvider.GetItem(_contactsStorageDALCode, identity);

            contactsSSS.AddDataSource(dataSource);

            // The rules of the notifications service's configuration say which contact a change is
            // sent to, through the host's messaging service.
            var notificationsSSS = new MITEBEX_NotificationsService(this.Host);
            notificationsSSS.Code = new MITEBEX_StringCode(notificationsSSS.GetType().Name);
            this.ConnectSubSystemToHost(notificationsSSS, identity);
            notificationsSSS.StartObserving(contactsSSS);
            // The messaging subsystem is found through the contact service once, at connect time,
            // and the dispatcher keeps that reference.
            notificationsSSS.Dispatchers.Add(new MITEBEX_ContactNotificationSender(contactsSSS, contactsSSS.FindService<MITEBEX_MessagingSubSystem>()));

            var contentsWebService = contactsSSS.FindService<MITEBEX_RelationalContentItemsService>();

            // Without a relational content items service, contacts and usernames are not
            // registered as content reference types.
            if (contentsWebService != null)
            {
                contentsWebService.SupportedContentItemsReferencesTypes.Add(new MITEBEX_ContentItemReferenceTypeHandlerContact(contactsSSS));

                contentsWebService.SupportedContentItemsReferencesTypes.Add(new MITEBEX_ContentItemReferenceTypeHandlerUsername(contactsSSS));
            }            

            var vCardFactory = new Business.VCard.MITEBEX_VCardFactory(this.Host);
            vCardFactory.Code = new MITEBEX_StringCode(vCardFactory.GetType().Name);
            this.ConnectSubSystemToHost(vCardFactory, identity);
        }

        #endregion
    }
}
