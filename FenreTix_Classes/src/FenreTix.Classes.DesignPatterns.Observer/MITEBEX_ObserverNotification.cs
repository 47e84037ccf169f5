using System;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.DesignPatterns.Observer
{
    /// <summary>
    /// Something happened to an item: the event ("DataSaved", "DataDeleted"), the item and the
    /// identity that caused it.
    /// </summary>
    public class MITEBEX_ObserverNotification : EventArgs
    {
        public MITEBEX_ObserverNotification(string evt, MITEBEX_ObserverTarget sourceTarget, MITEBEX_IIdentityProfile identity)
        {
            Event = evt;
            SourceTarget = sourceTarget;
            Identity = identity;
        }

        public string Event { get; private set; }
        public MITEBEX_ObserverTarget SourceTarget { get; private set; }
        public MITEBEX_IIdentityProfile Identity { get; private set; }
    }
}
