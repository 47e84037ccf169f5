namespace FenreTix.Classes.DesignPatterns.Observer
{
    /// <summary>
    /// A notification that a rule asked for, as handed to the dispatchers.
    /// </summary>
    public class MITEBEX_ObserverNotificationEvent
    {
        public MITEBEX_ObserverNotificationEvent(MITEBEX_ObserverNotificationRule rule, MITEBEX_ObserverNotification notification)
        {
            Rule = rule;
            Notification = notification;
        }

        public MITEBEX_ObserverNotificationRule Rule { get; private set; }
        public MITEBEX_ObserverNotification Notification { get; private set; }
    }
}
