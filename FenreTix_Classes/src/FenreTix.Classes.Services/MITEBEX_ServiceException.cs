using System;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Services
{
    /// <summary>
    /// Error raised by a service; the message names the service that raised it.
    /// </summary>
    [Serializable]
    public class MITEBEX_ServiceException : MITEBEX_Exception
    {
        public MITEBEX_ServiceException(long errorCode, MITEBEX_IService service, string message)
            : base(errorCode, (service != null ? "[" + service.Name + "] " : string.Empty) + message)
        {
        }
    }
}
