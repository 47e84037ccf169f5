using System;

using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Services
{
    /// <summary>
    /// A service that needs another service (sub system) which is not connected to its host.
    /// </summary>
    [Serializable]
    public class MITEBEX_NotFoundMandatorySubSystemException : MITEBEX_Exception
    {
        public MITEBEX_NotFoundMandatorySubSystemException(long code, MITEBEX_IService requester, Type missingSubSystemType)
            : base(code, "The service " + (requester == null ? "(none)" : requester.GetType().Name)
                + " needs a sub system of type " + (missingSubSystemType == null ? "(unknown)" : missingSubSystemType.Name)
                + ", which is not connected to its host")
        {
            MissingSubSystemType = missingSubSystemType;
        }

        /// <summary>The type of the missing service.</summary>
        public Type MissingSubSystemType { get; private set; }
    }
}
