/*
 * Base user control for editing one reference of the current content item. The reference comes
 * from the ReferenceCode query string value or, when that is empty, from the item's first
 * reference. CheckWorkingContext hides the control and throws when no reference resolves.
 * DeleteReference removes the reference and its placeholders in the description, then saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Services;
using FenreTix.Classes.Membership;
using FenreTix.Classes.DesignPatterns.Provider;

namespace FenreTix.Classes.RelationalContents.Web
{
    public class MITEBEX_ReferenceBaseUserControl : MITEBEX_ContentItemsEditorBaseUserControl
    {
        /// <summary>
        /// Code of the first reference, or empty when there is no item or the item has no
        /// references.
        /// </summary>
        public string FallBackReferenceCode
        {
            get {
                if(ContentItem==null)
                {
                    return string.Empty;
                }

                if(ContentItem.ReferencesList.Count<1)
                {
                    return string.Empty;
                }
                return ContentItem.ReferencesList[0].CodeString;
            }
        }
        public string ReferenceCode
        {
            get
            {
               return MITEBEX_Utils.SafeCastToString(Request.QueryString["ReferenceCode"]);
            }
        }
        public MITEBEX_IContentItemReference Reference
        {
            get
            {
                if (ContentItem == null)
                {
                    return null;
                }
                // With no ReferenceCode in the query string and references A and B, A is chosen;
                // with ReferenceCode=B, B is chosen.
                var rc = MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(ReferenceCode, FallBackReferenceCode);//if ReferenceCode is null or empty string will be selected the 0 index reference
                if(string.IsNullOrEmpty(rc))
                {
                    return null;
                }
                return ContentItem.ReferencesList[rc];
            }
        }
        /// <summary>
        /// Reference is re-evaluated on every access, so both uses happen before the removal from
        /// ReferencesList. Placeholders are removed from the description first, and the count
        /// RemovePlaceHolder returns is passed back to the caller.
        /// </summary>
        protected int DeleteReference()
        {
            var linkedTextParagraphsBreakingReference = ContentItem.Description.RemovePlaceHolder(Reference.CodeString);
            ContentItem.ReferencesList.Remove(Reference);
            SaveData();
            return linkedTextParagraphsBreakingReference;
        }
        protected override void CheckWorkingContext()
        {           
            base.CheckWorkingContext();
            // Code 125 means the item has no references at all. Code 126 means a code was given or
            // fallen back to but not found, and its message shows only the query string value.
            if (Reference == null)
            {
                this.Visible = false;
                if(ContentItem.ReferencesList.Count==0)
                {
                    throw new MITEBEX_WorkingContextException(125,"The content item doesn't have references. Please create at least one reference");
                }
                throw new MITEBEX_WorkingContextException(126,"The reference with code " + ReferenceCode+" doesn't exists in the current content item. Please specify a valid code");
            }
        }
       
       

        
    }
}
