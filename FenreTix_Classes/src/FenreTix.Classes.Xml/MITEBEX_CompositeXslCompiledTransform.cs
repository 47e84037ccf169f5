using System.Xml;
using System.Xml.Xsl;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// An XSL style sheet kept as XML (in a styles storage), compiled for transforming; the style
    /// sheet may call the extension objects handed to the transformation.
    /// </summary>
    public class MITEBEX_CompositeXslCompiledTransform
    {
        private XslCompiledTransform _compiledTransform;

        /// <summary>Compiles the style sheet <paramref name="xslNode"/> (the root of its XML).</summary>
        public void Initialize(XmlNode xslNode, MITEBEX_IIdentityProfile identity)
        {
            if (xslNode == null)
                throw new MITEBEX_ArgumentNullException(1660, "xslNode", "Cannot compile a null style sheet");
            XslCompiledTransform transform = new XslCompiledTransform();
            using (XmlNodeReader reader = new XmlNodeReader(xslNode))
                transform.Load(reader, XsltSettings.Default, null);
            _compiledTransform = transform;
        }

        /// <summary>The compiled style sheet (null before <see cref="Initialize"/>).</summary>
        public XslCompiledTransform CompiledTransform
        {
            get { return _compiledTransform; }
        }
    }
}
