using System;

namespace FenreTix.Classes.Utils
{
    /// <summary>
    /// A null argument where a value is needed.
    /// </summary>
    [Serializable]
    public class MITEBEX_ArgumentNullException : MITEBEX_Exception
    {
        private readonly string _paramName;

        public MITEBEX_ArgumentNullException(long code, string message)
            : base(code, message)
        {
        }

        public MITEBEX_ArgumentNullException(long code, string paramName, string message)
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
