using System;

namespace FenreTix.Classes.DesignPatterns.Observer
{
    /// <summary>
    /// Something whose changes can be observed.
    /// </summary>
    public interface MITEBEX_IObserverNotificationGenerator
    {
        event EventHandler<MITEBEX_ObserverNotification> NotificationGenerated;
    }
}
