using System;
using System.Linq;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// Provides the content items.
    /// </summary>
    public interface MITEBEX_IContentItemsProvider : MITEBEX_IProvider
    {
        /// <summary>The codes of the items whose stored XML satisfies <paramref name="predicate"/>.</summary>
        IQueryable<MITEBEX_ICode> QueryKeys(Func<XmlNode, bool> predicate, MITEBEX_IIdentityProfile identity);
    }
}
