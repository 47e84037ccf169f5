using System.Linq;
using System.Xml;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Web
{
    /// <summary>
    /// Edits the site map file (Web.sitemap) the navigation menu is built from.
    /// </summary>
    public class MITEBEX_NavigationMenuManager
    {
        private const string _siteMapNamespace = "http://schemas.microsoft.com/AspNet/SiteMap-File-1.0";
        private readonly XmlDocument _siteMap = new XmlDocument();

        /// <summary>Reads the site map file.</summary>
        public MITEBEX_NavigationMenuManager(string siteMapFileName)
        {
            if (string.IsNullOrEmpty(siteMapFileName))
                throw new MITEBEX_ArgumentNullException(1650, "siteMapFileName", "The navigation menu manager needs the site map file");
            _siteMap.Load(siteMapFileName);
        }

        /// <summary>
        /// Removes every menu item (siteMapNode, with its children) whose attribute has the given
        /// value: at any depth when <paramref name="recursive"/>, else only the top level items.
        /// </summary>
        public int RemoveMenuItemByAttributeValue(string attributeName, string attributeValue, bool recursive)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(_siteMap.NameTable);
            ns.AddNamespace("sm", _siteMapNamespace);
            string xpath = recursive ? "//sm:siteMapNode|//siteMapNode" : "/*/sm:siteMapNode/sm:siteMapNode|/*/siteMapNode/siteMapNode";
            XmlElement[] nodes = _siteMap.SelectNodes(xpath, ns).OfType<XmlElement>()
                .Where(e => e.GetAttribute(attributeName) == attributeValue).ToArray();
            foreach (XmlElement e in nodes)
                e.ParentNode.RemoveChild(e);
            return nodes.Length;
        }

        /// <summary>Writes the site map into the file.</summary>
        public void SaveToFile(string fileName)
        {
            _siteMap.Save(fileName);
        }
    }
}
