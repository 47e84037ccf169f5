/*
 * Base user control that lazily locates the globalization and relational content items services
 * and fails the working-context check when either is missing. Its helpers check an uploaded file
 * extension against the provider's allowed list. They also fill a radio-button list with styles,
 * either from the provider's style source minus exclusions or from an explicit list. Each added
 * style gets a localized label and a preview image URL, and the requested style is selected,
 * falling back to the first item.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.ComponentModel;

using FenreTix.Classes.Xml;
using System.Web;
using FenreTix.Classes.DesignPatterns;
using FenreTix.Classes.Web;
using System.Web.Security;
using System.Globalization;
using FenreTix.Classes.Utils;
using System.Web.UI.WebControls;
using System.Data;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Security;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Controls;
using FenreTix.Classes.SystemCore;
using System.Web.UI.HtmlControls;
using System.Web.UI.Design;
using System.ComponentModel.Design;

namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// The base class for a content item user control. Should not be instantiate directly.
    /// </summary>
    public class MITEBEX_ContentItemsBaseUserControl : MITEBEX_BaseUserControl
    {
        #region Variables

        /// <summary>
        /// Cached after the first non-null lookup; a null result is not stored, so a missing
        /// service is searched for again on every access.
        /// </summary>
        private MITEBEX_GlobalizationService _lazyGss;
        private MITEBEX_RelationalContentItemsService _lazyContentItemsProvider;

        #endregion

        #region Properties

        protected MITEBEX_IGlobalizationService GlobalizationService
        {
            get
            {
                if (_lazyGss == null)
                {
                    _lazyGss = FindService<MITEBEX_GlobalizationService>();
                }
                return _lazyGss;
            }
        }

        /// <summary>
        /// Not cached: every read asks the provider again.
        /// </summary>
        public string[] AllowedResourceFilesExtensions
        {
            get
            {
                return ContentItemsProvider.GetAllowedFilesExtensions();
            }
        }

        [Browsable(false)]
        [Localizable(false)]
        [Bindable(false)]
        [Category("Misc")]
        [DefaultValue("")]
        public MITEBEX_RelationalContentItemsService ContentItemsProvider
        {
            get
            {
                if(_lazyContentItemsProvider == null)
                {
                    _lazyContentItemsProvider = FindService<MITEBEX_RelationalContentItemsService>();
                }
                return _lazyContentItemsProvider;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Both sides drop every "." and "*" and are lowercased, so ".JPG" and "*.jpg" both match
        /// "jpg", and "tar.gz" becomes "targz". An empty allowed list returns false. The loop
        /// re-reads AllowedResourceFilesExtensions, calling the provider on each iteration.
        /// </summary>
        protected bool CheckResourceFileExtension(string fileExtension)
        {
            string normalizedExt = MITEBEX_Utils.SafeCastToString(fileExtension).Replace(".", string.Empty).Replace("*", string.Empty).ToLower();
            for (int i = 0; i < AllowedResourceFilesExtensions.Length; i++)
            {
                string normalizedText = MITEBEX_Utils.SafeCastToString(AllowedResourceFilesExtensions[i]).Replace(".", string.Empty).Replace("*", string.Empty).ToLower();
                if (normalizedExt == normalizedText)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Error codes 119 and 120 identify which service was missing; the provider is checked
        /// before globalization.
        /// </summary>
        protected override void CheckWorkingContext()
        {
            base.CheckWorkingContext();
            if (ContentItemsProvider == null)
            {
                throw new MITEBEX_WorkingContextException(119, "Content items provider not found.");
            }
            if (GlobalizationService == null)
            {
                throw new MITEBEX_WorkingContextException(120, "GlobalizationService==null");
            }
        }

        /// <summary>
        /// Items and ImageUrls are cleared and appended together so each preview URL keeps the same
        /// index as its list item. A null excludedStyles includes every key. Labels come from the
        /// resource "RCIStyle_" plus the style name and fall back to the raw name. The comparison
        /// with selectedStyle is case-sensitive.
        /// </summary>
        protected void LoadModuleStylesListExceptGivenStyles(MITEBEX_RadioButtonList stylesDDL, string selectedStyle, string[] excludedStyles)
        {
            stylesDDL.Items.Clear();
            stylesDDL.ImageUrls.Clear();
            ListItem li;
            MITEBEX_ICode[] allStyles = ContentItemsProvider.StylesSource.GetAllKeys();
            bool found = false;
            foreach (MITEBEX_ICode code in allStyles)
            {
                string styleName = code.Value;
                if (excludedStyles == null || !excludedStyles.Contains(styleName))
                {
                    string localizedStyleName = MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(
                        LorneRex.Resources.ResourceManager.GetString("RCIStyle_" + styleName, CultureInfo.CurrentUICulture??CultureInfo.CurrentCulture),
                        styleName
                        );
                    li = new ListItem(localizedStyleName, styleName);
                    if (selectedStyle == styleName)
                    {
                        li.Selected = true;
                        found = true;
                    }
                    else
                    {
                        li.Selected = false;
                    }
                    stylesDDL.Items.Add(li);
                    stylesDDL.ImageUrls.Add(MITEBEX_UrlPath.SimpleCombine(ApplicationLocationDescriptor.ApplicationUrl, "Modules/ContentItems/Styles/" + styleName + "/Images/preview.gif"));
                }
            }
            // If the requested style was excluded or missing, the first item is selected; an empty
            // list leaves nothing selected.
            if (!found && stylesDDL.Items.Count > 0)
            {
                stylesDDL.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Same filling and selection rules as the exclusion variant, but the names come straight
        /// from sourceStylesToInclude. A null array throws in the foreach, and an empty array
        /// leaves nothing selected.
        /// </summary>
        protected void LoadModuleStylesListFromGivenSourceList(MITEBEX_RadioButtonList stylesDDL, string selectedStyle, string[] sourceStylesToInclude)
        {
            stylesDDL.Items.Clear();
            stylesDDL.ImageUrls.Clear();
            ListItem li;
            bool found = false;
            foreach (string styleName in sourceStylesToInclude)
            {
                string localizedStyleName = MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(
                    LorneRex.Resources.ResourceManager.GetString("RCIStyle_" + styleName, CultureInfo.CurrentUICulture??CultureInfo.CurrentCulture),
                    styleName
                    );
                li = new ListItem(localizedStyleName, styleName);
                if (selectedStyle == styleName)
                {
                    li.Selected = true;
                    found = true;
                }
                else
                {
                    li.Selected = false;
                }
                stylesDDL.Items.Add(li);
                stylesDDL.ImageUrls.Add(MITEBEX_UrlPath.SimpleCombine(ApplicationLocationDescriptor.ApplicationUrl, "Modules/ContentItems/Styles/" + styleName + "/Images/preview.gif"));
            }
            if (!found && stylesDDL.Items.Count > 0)
            {
                stylesDDL.Items[0].Selected = true;
            }
        }
        #endregion
    }
}
