namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// A parameter handed to an XSL transformation: its name, namespace URI and value.
    /// </summary>
    public class MITEBEX_XslParameter
    {
        public MITEBEX_XslParameter(string name, string namespaceUri, object value)
        {
            Name = name;
            NamespaceUri = namespaceUri ?? string.Empty;
            Value = value;
        }

        public string Name { get; private set; }
        public string NamespaceUri { get; private set; }
        public object Value { get; private set; }

        public override string ToString()
        {
            return Name + "=" + Value;
        }
    }
}
