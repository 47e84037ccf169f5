using System;

namespace FenreTix.Classes.Utils
{
    /// <summary>
    /// A component whose working context (services, settings, request) lacks what it needs.
    /// </summary>
    [Serializable]
    public class MITEBEX_WorkingContextException : MITEBEX_Exception
    {
        public MITEBEX_WorkingContextException(long code, string message)
            : base(code, message)
        {
        }
    }
}
