namespace FenreTix.Classes.RelationalContents
{
  using System;
    /// <summary>
    /// A namespace-level exception that adds no members and only forwards the three standard
    /// Exception constructors.
    /// </summary>
    internal class MITEBEX_RelationalContentsException : Exception
    {
        /// <summary>
        /// public constructor
        /// </summary>
        public MITEBEX_RelationalContentsException() : base()
        {
        }

        /// <summary>
        /// overloaded public constructor
        /// </summary>
        public MITEBEX_RelationalContentsException(string message) : base(message)
        {
        }

        /// <summary>
        /// overloaded public constructor
        /// </summary>
        public MITEBEX_RelationalContentsException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
