namespace FenreTix.Classes.Security
{
    /// <summary>
    /// The security of a web page: the allow/deny rules of its content item (RCISecurityXml) and
    /// the web.config document that protects its URL (WebConfigSecurityXml).
    /// </summary>
    public class MITEBEX_WebSecuritySet
    {
        public string RCISecurityXml { get; set; }
        public string WebConfigSecurityXml { get; set; }
    }
}
