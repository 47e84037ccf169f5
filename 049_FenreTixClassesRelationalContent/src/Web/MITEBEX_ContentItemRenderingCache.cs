/*
 * Holds one immutable pair of a string key and a string value, exposed through
 * MITEBEX_IHasKeyValuePair. The constructor rejects null for either, so every instance carries
 * both.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Web;
using log4net;
using FenreTix.Classes.Services;

namespace FenreTix.Classes.RelationalContents.Web
{
    public class MITEBEX_ContentItemRenderingCache :
        MITEBEX_IHasKeyValuePair<string, string>
    {
        public MITEBEX_ContentItemRenderingCache(string key, string value)
        {
            // The key is checked and assigned before the value is checked, but the exception
            // aborts construction, so no half-built instance is returned. Empty strings are
            // accepted; only null is rejected.
            if (key == null)
                throw new MITEBEX_ArgumentNullException(56784535L, "key", "Cannot set a null key for a cache item");
            Key = key;
            if (value == null)
                throw new MITEBEX_ArgumentNullException(67456645L, "value", "Cannot set a null value for a cache item");
            Value = value;
        }
        
        #region IHasKeyValuePair<string, string> Members

        public string Key { get; private set; }

        public string Value { get; private set; }

        #endregion
    }
}
