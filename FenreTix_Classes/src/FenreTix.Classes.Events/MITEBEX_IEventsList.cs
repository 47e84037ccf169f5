using System.Collections.Generic;

namespace FenreTix.Classes.Events
{
    /// <summary>
    /// A log of events (what a script run did, ...).
    /// </summary>
    public interface MITEBEX_IEventsList : IList<MITEBEX_IEvent>
    {
    }
}
