// Stand-in: the XOR manager hides the stored database passwords; no working key or decoder is
// written, so Decrypt refuses to run.
using System;

namespace Due.Crypto
{
    /// <summary>
    /// Stand-in for the XOR decoder of stored passwords: it cannot decode.
    /// </summary>
    public static class Due_XorCryptManager
    {
        public static string Decrypt(string encryptedText, string key)
        {
            throw new NotSupportedException("The stored password decoder is not available in this build");
        }
    }
}
