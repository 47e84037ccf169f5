// Stand-in: the product's cryptography manager hides keys and passwords; its key and algorithm
// are not part of this repository, so no working key is written and Encrypt refuses to run.
using System;
using Due.Sys;

namespace Due.Crypto
{
    /// <summary>
    /// Stand-in for the cryptography manager: keeps the members its callers use, holds no key and
    /// encrypts nothing.
    /// </summary>
    public class Due_CryptographyManager : Due_BaseManager
    {
        /// <summary>
        /// Placeholder: the product key is not available.
        /// </summary>
        public const string CRYPTO_KEY = "<CRYPTO_KEY>";

        public string Encrypt(string plainText, string key)
        {
            throw new NotSupportedException("The product cryptography is not available in this build");
        }
    }
}
