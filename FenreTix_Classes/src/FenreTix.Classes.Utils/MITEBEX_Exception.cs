using System;
using System.Runtime.Serialization;

namespace FenreTix.Classes.Utils
{
    /// <summary>
    /// Base of the framework's exceptions: each one carries the numeric code of the place that raised it.
    /// </summary>
    [Serializable]
    public class MITEBEX_Exception : Exception
    {
        private readonly long _code;

        public MITEBEX_Exception(long code, string message)
            : base(message)
        {
            _code = code;
        }

        public MITEBEX_Exception(long code, string message, Exception innerException)
            : base(message, innerException)
        {
            _code = code;
        }

        protected MITEBEX_Exception(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            _code = info.GetInt64("code");
        }

        /// <summary>The code of the place that raised the exception.</summary>
        public long Code
        {
            get { return _code; }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("code", _code);
        }

        public override string ToString()
        {
            return "[" + _code + "] " + base.ToString();
        }
    }
}
