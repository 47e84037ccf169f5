namespace FenreTix.Classes.DesignPatterns.Observer
{
    /// <summary>
    /// Delivers the notifications the rules ask for (by message, ...).
    /// </summary>
    public interface MITEBEX_IObserverNotificationDispatcher
    {
        void DispatchNotification(object sender, MITEBEX_ObserverNotificationEvent evt);
    }
}
