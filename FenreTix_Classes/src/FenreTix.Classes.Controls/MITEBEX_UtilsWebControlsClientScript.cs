using System;
using System.Web.UI;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Controls
{
    /// <summary>
    /// Registers client scripts of web controls.
    /// </summary>
    public static class MITEBEX_UtilsWebControlsClientScript
    {
        /// <summary>
        /// Registers the script embedded as <paramref name="resourceName"/> in the assembly of
        /// <paramref name="type"/>, once per page whatever the number of controls asking.
        /// </summary>
        public static void RegisterGlobalUniqueClientScriptResource(Control control, Type type, string resourceName)
        {
            if (control == null)
                throw new MITEBEX_ArgumentNullException(1640, "control", "Cannot register a client script for a null control");
            if (control.Page == null)
                return;
            control.Page.ClientScript.RegisterClientScriptResource(type, resourceName);
        }
    }
}
