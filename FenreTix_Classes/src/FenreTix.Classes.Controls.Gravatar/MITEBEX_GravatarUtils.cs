using System.Security.Cryptography;
using System.Text;

namespace FenreTix.Classes.Controls.Gravatar
{
    /// <summary>
    /// Gravatar images: the image of an e-mail address is found by the MD5 hash of the address.
    /// </summary>
    public static class MITEBEX_GravatarUtils
    {
        /// <summary>The URL of the Gravatar image of <paramref name="email"/>, <paramref name="size"/> pixels wide.</summary>
        public static string GetGravatarImageUrl(string email, MITEBEX_RatingType rating, int size)
        {
            string normalized = (email ?? string.Empty).Trim().ToLowerInvariant();
            StringBuilder hash = new StringBuilder();
            using (MD5 md5 = MD5.Create())
            {
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(normalized)))
                    hash.Append(b.ToString("x2"));
            }
            return "https://www.gravatar.com/avatar/" + hash + "?s=" + size + "&r=" + rating.ToString().ToLowerInvariant();
        }
    }
}
