/*
 * Writes meta tags into a page's head control. Each public method passes a fixed list of tag
 * names, with the caller's values, to one private helper that adds an HtmlMeta element only when
 * the value is non-empty. Ordinary page metadata uses the "name" attribute, while Open Graph tags
 * use "property". An optional location becomes latitude and longitude tags. Tags are appended to
 * the head's controls in call order, after whatever the head already holds.
 */
using System.Globalization;
using System.Web.UI.HtmlControls;
using FenreTix.Classes.Geo;

namespace FenreTix.Classes.Web
{
    /// <summary>
    /// Helpers on pages and controls.
    /// </summary>
    public static class MITEBEX_UtilsWebControls
    {
        /// <summary>
        /// Builds one meta element: the attribute named attributeName holds the tag name and
        /// Content holds the value. header is used only when the value is non-empty.
        /// </summary>
        private static void AddMeta(HtmlHead header, string attributeName, string name, string content)
        {
            // A null or empty value writes no tag, so callers can pass every field without
            // checking it first.
            if (string.IsNullOrEmpty(content))
                return;
            HtmlMeta meta = new HtmlMeta();
            meta.Attributes[attributeName] = name;
            meta.Content = content;
            header.Controls.Add(meta);
        }

        /// <summary>Adds the page's meta tags (empty values are left out).</summary>
        public static void SetPageMetaData(HtmlHead header, string generator, string copyright, string author, string language, string description, string keywords)
        {
            AddMeta(header, "name", "generator", generator);
            AddMeta(header, "name", "copyright", copyright);
            AddMeta(header, "name", "author", author);
            AddMeta(header, "name", "language", language);
            AddMeta(header, "name", "description", description);
            AddMeta(header, "name", "keywords", keywords);
        }

        /// <summary>Adds the page's Open Graph meta tags (empty values are left out).</summary>
        public static void SetPageOpenGraphMetaData(HtmlHead header, string title, string type, string url, string image, string siteName, string adminEmail, string description,
            MITEBEX_IGeoLocation location, string streetAddress, string locality, string region, string postalCode, string countryName, string email, string phoneNumber, string faxNumber)
        {
            AddMeta(header, "property", "og:title", title);
            AddMeta(header, "property", "og:type", type);
            AddMeta(header, "property", "og:url", url);
            AddMeta(header, "property", "og:image", image);
            AddMeta(header, "property", "og:site_name", siteName);
            AddMeta(header, "property", "fb:admins", adminEmail);
            AddMeta(header, "property", "og:description", description);
            // Without a location neither coordinate tag is written; the address fields that follow
            // are still handled one by one.
            if (location != null)
            {
                // The coordinates are formatted with the invariant culture, so the text does not
                // depend on the server's culture. For example, the decimal separator stays a
                // point.
                AddMeta(header, "property", "og:latitude", location.Latitude.ToString(CultureInfo.InvariantCulture));
                AddMeta(header, "property", "og:longitude", location.Longitude.ToString(CultureInfo.InvariantCulture));
            }
            AddMeta(header, "property", "og:street-address", streetAddress);
            AddMeta(header, "property", "og:locality", locality);
            AddMeta(header, "property", "og:region", region);
            AddMeta(header, "property", "og:postal-code", postalCode);
            AddMeta(header, "property", "og:country-name", countryName);
            AddMeta(header, "property", "og:email", email);
            AddMeta(header, "property", "og:phone_number", phoneNumber);
            AddMeta(header, "property", "og:fax_number", faxNumber);
        }
    }
}
