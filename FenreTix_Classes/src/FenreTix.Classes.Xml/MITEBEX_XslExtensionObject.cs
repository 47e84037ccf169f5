namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// An object an XSL transformation calls, under the namespace URI the style sheet declares
    /// ("ext:Utils", "ext:ContentItemsService", ...).
    /// </summary>
    public class MITEBEX_XslExtensionObject
    {
        public MITEBEX_XslExtensionObject(string namespaceUri, object value)
        {
            NamespaceUri = namespaceUri;
            Value = value;
        }

        public string NamespaceUri { get; private set; }
        public object Value { get; private set; }
    }
}
