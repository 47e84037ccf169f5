using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// A relational content item: a page of content (name, descriptions, paragraphs) with its
    /// references to other items, files and links, and the authorization rules of its readers.
    /// </summary>
    public interface MITEBEX_IRelationalContentItem : MITEBEX_IFactoryGeneratedObject, MITEBEX_IdentityAuthorizationDrivenObject
    {
    }
}
