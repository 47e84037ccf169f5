using System;

namespace FenreTix.Classes.Utils
{
    /// <summary>
    /// An operation that cannot run in the object's current state.
    /// </summary>
    [Serializable]
    public class MITEBEX_InvalidOperationException : MITEBEX_Exception
    {
        public MITEBEX_InvalidOperationException(long code, string message)
            : base(code, message)
        {
        }

        public MITEBEX_InvalidOperationException(long code, string message, Exception innerException)
            : base(code, message, innerException)
        {
        }
    }
}
