using System;

using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// An object that cannot be read back from XML.
    /// </summary>
    [Serializable]
    public class MITEBEX_DeserializationException : MITEBEX_Exception
    {
        public MITEBEX_DeserializationException(long code, string message)
            : base(code, message)
        {
        }

        public MITEBEX_DeserializationException(long code, string message, Exception innerException)
            : base(code, message, innerException)
        {
        }
    }
}
