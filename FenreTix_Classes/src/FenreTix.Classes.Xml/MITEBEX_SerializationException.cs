/*
 * Reports a failure to write XML through the shared base exception, passing on a numeric code, a
 * message and, optionally, the exception that caused it.
 */
using System;

using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// An object that cannot be written to XML.
    /// </summary>
    [Serializable]
    public class MITEBEX_SerializationException : MITEBEX_Exception
    {
        /// <summary>
        /// Use when no underlying exception caused the failure.
        /// </summary>
        public MITEBEX_SerializationException(long code, string message)
            : base(code, message)
        {
        }

        /// <summary>
        /// Keeps the original failure as the inner exception, so its details are not lost.
        /// </summary>
        public MITEBEX_SerializationException(long code, string message, Exception innerException)
            : base(code, message, innerException)
        {
        }
    }
}
