using System.Globalization;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.MetaData;
using FenreTix.Classes.Security;
using FenreTix.Classes.Text;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// A relational content item: a page of content (name, descriptions, paragraphs) with its
    /// references to other items, files and links, and the authorization rules of its readers.
    /// </summary>
    public interface MITEBEX_IRelationalContentItem : MITEBEX_IFactoryGeneratedObject, MITEBEX_IdentityAuthorizationDrivenObject
    {
        string Name { get; set; }
        string ShortName { get; set; }
        string ShortDescription { get; set; }
        MITEBEX_ITextParagraphList Description { get; set; }
        MITEBEX_IContentItemReferenceList ReferencesList { get; set; }
        CultureInfo Culture { get; set; }
        MITEBEX_IActionDescriptor CreationDescriptor { get; }
        MITEBEX_IContentItemsService Provider { get; }
        MITEBEX_IAuthorizationMapping AuthorizationMappings { get; set; }
        MITEBEX_IAuthorizationManager AuthorizationManager { get; }
    }
}
