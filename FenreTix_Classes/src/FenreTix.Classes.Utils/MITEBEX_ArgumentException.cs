using System;

namespace FenreTix.Classes.Utils
{
    /// <summary>
    /// An argument with a value the method cannot accept.
    /// </summary>
    [Serializable]
    public class MITEBEX_ArgumentException : MITEBEX_Exception
    {
        private readonly string _paramName;

        public MITEBEX_ArgumentException(long code, string message)
            : base(code, message)
        {
        }

        public MITEBEX_ArgumentException(long code, string message, string paramName)
            : base(code, message)
        {
            _paramName = paramName;
        }

        /// <summary>The name of the argument.</summary>
        public string ParamName
        {
            get { return _paramName; }
        }
    }
}
