/*
 * Publishes one content item as a news paragraph inside another content item (the host), withdraws
 * it, and reports where it is published. A publication is marked by a text paragraph in the host's
 * Description whose "source" extended property holds the published item's code wrapped in tildes,
 * as built by GetCrossReferenceCode. GetPublishedTextParagraphForItem finds that paragraph, and
 * every other method relies on it to detect an existing publication. Items are loaded through the
 * relational content items service, with identity profiles built from the role subsystem. Both
 * services are located lazily in the service tree and cached in fields. Changed hosts are saved
 * with the publisher's own Identity.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Web;
using FenreTix.Classes.Membership;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Indexing;
using FenreTix.Classes.Services;
using FenreTix.Classes.Text;
using FenreTix.Classes.Security;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;

namespace FenreTix.Classes.RelationalContents.Web
{
    public class MITEBEX_ContentItemsNewsPublisher : MITEBEX_Service
    {
        private MITEBEX_IRoleSubSystem _lazyRoleSubSystem;
        private MITEBEX_RelationalContentItemsService _lazyRciService;

        public MITEBEX_ContentItemsNewsPublisher(MITEBEX_IService parent)
            : base(parent)
        {

        }
        public override string Name { get { return "News publisher"; } }

        public MITEBEX_IRoleSubSystem RoleSubSystem
        {
            get
            {
                // A failed lookup throws before anything is cached, so the next access searches
                // again; a found service is reused for the life of this publisher.
                if(_lazyRoleSubSystem==null)
                {
                    
                    // Searches for the concrete MITEBEX_RoleSubSystem type, while the field holds
                    // the interface.
                    _lazyRoleSubSystem = FindService<MITEBEX_RoleSubSystem>();
                    if(_lazyRoleSubSystem==null)
                    {
                        throw new MITEBEX_InvalidOperationException(6032, "Cannot find a Role service");
                    }
                }
                return _lazyRoleSubSystem;
            }
        }
        public MITEBEX_RelationalContentItemsService RCIService
        {
            get
            {
                // Same lazy pattern as RoleSubSystem, failing with code 6031 instead of 6032.
                if (_lazyRciService == null)
                {

                    _lazyRciService = FindService<MITEBEX_RelationalContentItemsService>();
                    if (_lazyRciService == null)
                    {
                        throw new MITEBEX_InvalidOperationException(6031, "Cannot find a RCI service");
                    }
                }
                return _lazyRciService;
            }
        }
        /// <summary>
        /// Builds one descriptor per host mapping the user may see, flagging whether that host
        /// already carries a news paragraph sourced from the given item. The published item is
        /// loaded with the same username, and each lookup gets its own identity profile built from
        /// the role provider.
        /// </summary>
        public MITEBEX_RelationalContentItemPubblicationDescriptor[] FindPubblicationsAsUsernameAuthorizedMappingArrayByContentItemCode(string publishingHostContentItemsSearchString, string mappingKey,string username, string publishedContentItemCode)
        {
            var userIdentity = new MITEBEX_IdentityProfile(username, RoleSubSystem.Provider);  
            var publishedContentItemHandler = RCIService.GetItem(new MITEBEX_ContentItemCode(publishedContentItemCode), userIdentity);
            var pci = (MITEBEX_RelationalContentItem)publishedContentItemHandler.DynamicReference;
            var contentItemPublishingHosts = RCIService.FindAsIdentityAuthorizedMappingArrayBySearchString(publishingHostContentItemsSearchString, mappingKey, new MITEBEX_IdentityProfile(username, RoleSubSystem.Provider));
            var res = new List<MITEBEX_RelationalContentItemPubblicationDescriptor>();
            MITEBEX_RelationalContentItemPubblicationDescriptor newPubDescriptor;
            // Each mapping is itself passed as the host to the paragraph search, while its
            // ParentItemHandler is what the descriptor exposes; three visible hosts give three
            // descriptors that share one published item handler.
            foreach (var currentHost in contentItemPublishingHosts)
            {
                newPubDescriptor = new MITEBEX_RelationalContentItemPubblicationDescriptor();
                newPubDescriptor.PublishingHostContentItem = currentHost.ParentItemHandler;
                newPubDescriptor.PublishedContentItem = publishedContentItemHandler;
                newPubDescriptor.IsPublished = GetPublishedTextParagraphForItem(pci, currentHost) != null;
                res.Add(newPubDescriptor);
            }
            return res.ToArray();
        }
        /// <summary>
        /// Null yields an empty string; otherwise the simple code is wrapped in tildes, so a simple
        /// code abc gives ~abc~. This string is what gets stored in, and compared against, the
        /// "source" property.
        /// </summary>
        public static string GetCrossReferenceCode(MITEBEX_ICode code)
        {
            if (code == null)
                return string.Empty;
            return "~" + MITEBEX_ContentItemCode.GetSimpleCode(code.Value) + "~";
        }
        /// <summary>
        /// Writes the news into the host's Description and saves the host. The item and the host
        /// are loaded with the caller's identity, but the final save uses this service's Identity.
        /// </summary>
        public void PublishNewsTo(string title, string body, DateTime startPublishDate, DateTime endPublishDate, MITEBEX_ICode publishedContentItemCode, MITEBEX_ICode publishingHostContentItemCode, MITEBEX_ContentItemRepublishMode republishMode, MITEBEX_IIdentityProfile identity)
        {
           
            var publishedContentItemHandler = RCIService.GetItem(new MITEBEX_ContentItemCode(publishedContentItemCode), identity);
            var pci = (MITEBEX_RelationalContentItem)publishedContentItemHandler.DynamicReference;           
            var publishedHostContentItemHandler = RCIService.GetItem(new MITEBEX_ContentItemCode(publishingHostContentItemCode), identity);
            var pchci = (MITEBEX_RelationalContentItem)publishedHostContentItemHandler.DynamicReference;
            var publishedTextParagraph = GetPublishedTextParagraphForItem(pci, pchci);
            // An existing paragraph for this item is handled according to republishMode; if there
            // is none, a new paragraph is created at the top.
            if (publishedTextParagraph != null)
            {
                switch (republishMode)
                {
                    case MITEBEX_ContentItemRepublishMode.DontOverwrite:
                        // Returns before the save, so the host is left untouched.
                        return;
                    // Keeps the paragraph at its current position; only the title, the body and
                    // the three stamped properties change.
                    case MITEBEX_ContentItemRepublishMode.OverwriteOnOriginalPosition:
                        publishedTextParagraph.Title = title;
                        publishedTextParagraph.Body = body;
                        SetupParagraphForNewsPubblication(publishedTextParagraph, startPublishDate, endPublishDate, pci);
                        break;
                    // Removing the paragraph and reinserting it at index 0 moves it to the top
                    // while keeping the same paragraph object and its other extended properties.
                    case MITEBEX_ContentItemRepublishMode.RemoveAndRepublish:
                        pchci.Description.Remove(publishedTextParagraph);
                        publishedTextParagraph.Title = title;
                        publishedTextParagraph.Body = body;
                        SetupParagraphForNewsPubblication(publishedTextParagraph, startPublishDate, endPublishDate, pci);
                        pchci.Description.Insert(0, publishedTextParagraph);
                        break;
                }
            }
            else 
            {
                var newTextParagraphPublish = new MITEBEX_TextParagraph(title, body);
                SetupParagraphForNewsPubblication(newTextParagraphPublish, startPublishDate, endPublishDate, pci);
                pchci.Description.Insert(0, newTextParagraphPublish);
            }
            // Reached by every path except the DontOverwrite return, so an overwrite or a new
            // paragraph is persisted in one save of the host.
            pchci.SaveData(MITEBEX_DataSourceSaveMode.ResetThisAndSubObjectsAndSave, this.Identity);
        }
        /// <summary>
        /// Stamps the properties that mark a news paragraph: the source marker matched by
        /// GetPublishedTextParagraphForItem, and the visibility window as DateTime tick counts in
        /// decimal text, so DateTime.MinValue becomes "0". Earlier values under these keys are
        /// replaced.
        /// </summary>
        private void SetupParagraphForNewsPubblication(MITEBEX_TextParagraph textParagraph, DateTime startPublishDate, DateTime endPublishDate, MITEBEX_RelationalContentItem publishedContentItem)
        {
            textParagraph.ExtendedProperties["source"] = GetCrossReferenceCode(publishedContentItem.Code);
            textParagraph.ExtendedProperties["ParagraphVisibilityStartDate"] = startPublishDate.Ticks.ToString();
            textParagraph.ExtendedProperties["ParagraphVisibilityEndDate"] = endPublishDate.Ticks.ToString();
        }
        /// <summary>
        /// Removes the item's news paragraph from the host and saves the host with this service's
        /// Identity. A host that cannot be loaded turns this into a silent no-op, and nothing is
        /// saved when no matching paragraph exists.
        /// </summary>
        public void UnPublishNewsFrom(MITEBEX_ICode publishedContentItemCode, MITEBEX_ICode publishingHostContentItemCode, MITEBEX_IIdentityProfile identity)
        {
            var publishedContentItemHandler = RCIService.GetItem(new MITEBEX_ContentItemCode(publishedContentItemCode), identity);
            var pci = (MITEBEX_RelationalContentItem)publishedContentItemHandler.DynamicReference;     
            var publishedHostContentItemHandler = RCIService.GetItem(new MITEBEX_ContentItemCode(publishingHostContentItemCode), identity);
            if(publishedHostContentItemHandler==null)
            {
                return;
            }
            var pchci = (MITEBEX_RelationalContentItem)publishedHostContentItemHandler.DynamicReference;
            var publishedTextParagraph = GetPublishedTextParagraphForItem(pci, pchci);
            if (publishedTextParagraph != null)
            {
                // Only the first matching paragraph is removed, because the lookup stops at the
                // first match.
                pchci.Description.Remove(publishedTextParagraph);
                pchci.SaveData(MITEBEX_DataSourceSaveMode.ResetThisAndSubObjectsAndSave, this.Identity);// this is the publishing host
            }
        }
        /// <summary>
        /// Linear scan of the host's Description that returns the first paragraph whose "source"
        /// equals the published item's cross-reference code, or null. The foreach casts each entry
        /// to MITEBEX_TextParagraph, so an entry of any other type throws InvalidCastException.
        /// </summary>
        public MITEBEX_TextParagraph GetPublishedTextParagraphForItem(MITEBEX_IRelationalContentItem  publishedContentItem, MITEBEX_IRelationalContentItem publishingHostContentItem)
        {
            var pciCtxReference = GetCrossReferenceCode(publishedContentItem.Code);
            foreach (MITEBEX_TextParagraph currentTp in publishingHostContentItem.Description)
            {
                // Paragraphs without a "source" key are skipped without reading that key.
                if (currentTp.ExtendedProperties.ContainsKey("source") && currentTp.ExtendedProperties["source"] == pciCtxReference)
                {
                    return currentTp;
                }
            }

            return null;
        }
    }
}
