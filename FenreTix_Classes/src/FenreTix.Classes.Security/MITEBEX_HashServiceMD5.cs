using System;
using System.Security.Cryptography;
using System.Text;

using FenreTix.Classes.Services;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// Hash service that gives the MD5 checksum of a content as lower-case hexadecimal text, the
    /// form the shared files service answers with for a stored file.
    /// </summary>
    public class MITEBEX_HashServiceMD5
    {
        private readonly MITEBEX_IService _parent;

        /// <summary>A hash service under the given parent service (null when used on its own).</summary>
        public MITEBEX_HashServiceMD5(MITEBEX_IService parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// The MD5 checksum of <paramref name="bytes"/> as 32 lower-case hexadecimal digits; null
        /// for null content.
        /// </summary>
        public string GetBytesHash(byte[] bytes)
        {
            if (bytes == null)
                return null;

            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(bytes);
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
