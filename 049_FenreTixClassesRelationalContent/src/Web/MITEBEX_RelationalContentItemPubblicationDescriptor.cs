/*
 * Plain data row produced by the news publisher's publication search and read through its string
 * properties wherever publications are listed. The producer sets the two handlers and the flag.
 * The name, code and description properties read through the handlers on every call, so they
 * reflect the current state of the loaded items, while IsPublished is a stored value that is never
 * recomputed.
 */
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Indexing;
using FenreTix.Classes.Membership;
using FenreTix.Classes.GenericInterfaces;

namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// A row for listing publications: a published item, a host, and whether the host currently
    /// carries it. Each name and code getter gives an empty string when its handler is null, and
    /// casts DynamicReference to MITEBEX_RelationalContentItem.
    /// </summary>
    public class MITEBEX_RelationalContentItemPubblicationDescriptor 
    {
        /// <summary>
        /// Holds the same handler in every row of one search; only its DynamicReference is read.
        /// </summary>
        public MITEBEX_IItemHandler PublishedContentItem { get; set; }        
        public string PublishedContentItemCodeString {
            // When the handler is set, its DynamicReference must be a
            // MITEBEX_RelationalContentItem, or this getter and each sibling getter throw
            // InvalidCastException.
            get {                 
                if (PublishedContentItem != null)
                    return ((MITEBEX_RelationalContentItem)PublishedContentItem.DynamicReference).CodeString;
                else
                    return string.Empty;
            } }
        public string PublishedContentItemName
        {
            get
            {
                if (PublishedContentItem != null)
                    return ((MITEBEX_RelationalContentItem)PublishedContentItem.DynamicReference).Name;
                else
                    return string.Empty;
            }
        }
        public string PublishedContentItemShortDescription
        {
            get
            {
                if (PublishedContentItem != null)
                    return ((MITEBEX_RelationalContentItem)PublishedContentItem.DynamicReference).ShortDescription;
                else
                    return string.Empty;
            }
        }         
        /// <summary>
        /// Holds the mapping's ParentItemHandler, not the mapping that was searched.
        /// </summary>
        public MITEBEX_IItemHandler PublishingHostContentItem { get; set; }
        public string PublishingHostContentItemName
        {
            get
            {
                if (PublishingHostContentItem != null)
                    return ((MITEBEX_RelationalContentItem)PublishingHostContentItem.DynamicReference).Name;
                else
                    return string.Empty;
            }
        }
        public string PublishingHostContentItemCodeString
        {
            get
            {
                if (PublishingHostContentItem != null)
                    return ((MITEBEX_RelationalContentItem)PublishingHostContentItem.DynamicReference).CodeString;
                else
                    return string.Empty;
            }
        }
        public string PublishingHostContentItemShortDescription
        {
            get
            {
                if (PublishingHostContentItem != null)
                    return ((MITEBEX_RelationalContentItem)PublishingHostContentItem.DynamicReference).ShortDescription;
                else
                    return string.Empty;
            }
        }
        /// <summary>
        /// Set by the producer: true when a paragraph sourced from the published item was found in
        /// the host at the time the row was built.
        /// </summary>
        public bool IsPublished { get; set; }
    }
}
