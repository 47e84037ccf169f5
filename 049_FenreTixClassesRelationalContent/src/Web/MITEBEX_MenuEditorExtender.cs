/*
 * Menu extender that resolves each menu item's content item and sets the item's text and tooltip
 * from that item's short name and short description, returning the resolved item or null.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Web;
using FenreTix.Classes.Membership;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.IO;
using FenreTix.Classes.Indexing;
using FenreTix.Classes.Services;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Security;


namespace FenreTix.Classes.RelationalContents.Web
{
    public sealed class MITEBEX_MenuEditorExtender : MITEBEX_ContentItemMenuExtender
    {
        public MITEBEX_MenuEditorExtender(MITEBEX_IService ownerSSS, bool enabled, HttpContext context)
            : base(ownerSSS, enabled, context)
        {

        }

        protected override MITEBEX_IRelationalContentItem ApplyContentItemsInfoToMenuNode(MenuItem e, MITEBEX_IIdentityProfile identity)
        {
            // Root items, and items no longer listed under their parent, are left unchanged and
            // yield null.
            if (e.Parent == null || !e.Parent.ChildItems.Contains(e))
            {
                return null;
            }          

            MITEBEX_ILocalizedPrefixedTimeCode codeString = GetCodeString(e);

            var itemContainer = GetItemContainer(codeString, identity);
            // A failure to resolve is shown in the menu rather than thrown, with the unresolved
            // key in the tooltip.
            if (itemContainer == null || itemContainer.DynamicReference == null)
            {
                e.Text = "Unresolved";
                e.ToolTip = "Unable to resolve item for key '" + codeString + "'";
                return null;
            }
            var successfullyResolvedCItem = (MITEBEX_RelationalContentItem)itemContainer.DynamicReference;

            // Tags are stripped before entities are decoded, so markup is removed and entities
            // such as &amp; show as plain characters; the tooltip is also shortened by
            // SmartTruncate with "..." as its suffix.
            e.Text = HttpUtility.HtmlDecode(MITEBEX_UtilsHTML.StripHtml(successfullyResolvedCItem.ShortName, false));
            e.ToolTip = MITEBEX_Utils.SmartTruncate(HttpUtility.HtmlDecode(MITEBEX_UtilsHTML.StripHtml(successfullyResolvedCItem.ShortDescription, false)), null, 1, 100, "...", false);
            // When the stripped name has nothing readable, a placeholder replaces both the text
            // and the tooltip set above.
            if (!MITEBEX_Utils.HasReadableContent(e.Text))
            {
                e.Text = "Unnamed page";
                e.ToolTip = "Give a name to this page !";
            }
            return successfullyResolvedCItem; 
            
        }
    }
}
