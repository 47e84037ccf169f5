using System.Web;

namespace FenreTix.Classes.Web
{
    /// <summary>
    /// Helpers on the request context.
    /// </summary>
    public static class MITEBEX_ContextUtils
    {
        /// <summary>The session value that turns the site's design (editing) mode on.</summary>
        public const string DesignModeSessionKey = "DesignMode";

        /// <summary>True when the session of the request is in design (editing) mode.</summary>
        public static bool GetDesignMode(HttpContext context)
        {
            if (context == null || context.Session == null)
                return false;
            object value = context.Session[DesignModeSessionKey];
            return value is bool && (bool)value;
        }
    }
}
