/*
 * Turns observer notification events into messages to contacts. The contact service finds an item
 * from the rule's destination target code and the notification's identity. A text is then built
 * from a resource format string and a resource chosen by the rule's filter, and the messaging
 * subsystem sends it to that contact. A null event or sender, no item, or no contact behind the
 * item ends dispatch without sending.
 */
using FenreTix.Classes.DesignPatterns.Observer;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Messaging;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;
using DraveTra;

namespace FenreTix.Classes.Business
{
    public class MITEBEX_ContactNotificationSender : MITEBEX_IObserverNotificationDispatcher
    {
        private readonly MITEBEX_ContactService _cpySSS;
        private readonly MITEBEX_MessagingSubSystem _messagingSSS;

        public MITEBEX_ContactNotificationSender(MITEBEX_ContactService cpysss, MITEBEX_MessagingSubSystem messagingSSS)
        {
            _cpySSS = cpysss;
            _messagingSSS = messagingSSS;
        }

        #region methods

        public void DispatchNotification(object sender, MITEBEX_ObserverNotificationEvent evt)
        {
            if (evt == null || sender == null)
                return;

            var item = _cpySSS.GetItem(evt.Rule.DestinationTarget.Code, evt.Notification.Identity);

            if (item == null)
                return;

            var destinationContact = (MITEBEX_IContact)item.DynamicReference;

            if (destinationContact == null)
                return;

            var valore = evt.Notification.SourceTarget.Value.GetSmartDescription("Descrizione non disponibile");

            // The resource key is "EventRuleFilter_" followed by the filter value; with no such
            // resource GetString gives null, which string.Format prints as empty text.
            var regola = BusinessResources.ResourceManager.GetString("EventRuleFilter_" + evt.Rule.Filter);

            // Arguments fill placeholders {0} to {6} in this order: contact, notification
            // identity, rule text, source value, rule source code, event, sender.
            var messaggio = string.Format(BusinessResources.DispatchNotificationMessage
                                            ,destinationContact
                                            ,evt.Notification.Identity
                                            ,regola
                                            ,valore
                                            ,evt.Rule.SourceTarget.Code
                                            ,evt.Notification.Event
                                            ,sender);

            _messagingSSS.SendMessage(destinationContact, null, null, "Empty", "Notifica automatica", messaggio, false, null, evt.Notification.Identity, true);
        }

        #endregion
    }
}
