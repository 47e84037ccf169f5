using System.Collections;
using System.Text;

namespace Due.Utils
{
    /// <summary>
    /// Reads and writes command-line switches: "/name=value" gives the key "name" and the value
    /// "value"; "/name" alone, or a plain token such as "!DEMO!", gives its key an empty string.
    /// </summary>
    public static class Due_ApplicationArgumentsUtils
    {
        public static Hashtable Parse(string[] args)
        {
            Hashtable parameters = new Hashtable();
            if (args == null)
                return parameters;

            foreach (string arg in args)
            {
                if (!Due_StringUtils.HasContent(arg))
                    continue;

                string token = arg.Trim();
                if (token.StartsWith("/") || token.StartsWith("-"))
                    token = token.Substring(1);

                int separator = token.IndexOf('=');
                string key = separator < 0 ? token : token.Substring(0, separator);
                string value = separator < 0 ? string.Empty : token.Substring(separator + 1);
                if (key.Length > 0)
                    parameters[key] = value;
            }
            return parameters;
        }

        /// <summary>Writes the switches back as one command line, in the form that Parse reads.</summary>
        public static string GetArgumentsString(Hashtable parameters)
        {
            StringBuilder sb = new StringBuilder();
            if (parameters == null)
                return string.Empty;

            foreach (DictionaryEntry entry in parameters)
            {
                if (sb.Length > 0)
                    sb.Append(' ');

                string value = entry.Value == null ? string.Empty : entry.Value.ToString();
                string token = value.Length == 0 ? "/" + entry.Key : "/" + entry.Key + "=" + value;
                if (token.IndexOfAny(new[] { ' ', '\t', '"' }) >= 0)
                    token = "\"" + token.Replace("\"", "\\\"") + "\"";
                sb.Append(token);
            }
            return sb.ToString();
        }
    }
}
