using System;

namespace Due.Sys
{
    /// <summary>
    /// Thrown when a client is not compatible with its server (or the compatibility cannot be
    /// told); carries the comparison, when there is one, and an error code.
    /// </summary>
    [Serializable]
    public class Due_VersionsComparisionException : Exception
    {
        public Due_VersionsComparisionException(long code, string message, Due_VersionsComparision versionsComparision)
            : base(message)
        {
            Code = code;
            VersionsComparision = versionsComparision;
        }

        public long Code { get; private set; }

        public Due_VersionsComparision VersionsComparision { get; private set; }
    }
}
