/*
 * Web control that renders one bookmark link icon per bookmark exposed by the inherited
 * ContentItemsProvider. CreateChildControls builds the icons with the current BookmarksCssClass
 * and BookmarksTarget values and keeps them in a list, which RenderBody writes out in order. In
 * design mode both steps are skipped and placeholder content is written instead. The two bookmark
 * settings survive postbacks through custom view state.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Permissions;
using System.Web.UI;
using FenreTix.Classes.Bookmarks;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Services;
using FenreTix.Classes.Codes;
using System.Drawing.Design;
using System.Web.UI.WebControls;

namespace FenreTix.Classes.RelationalContents.Web 
{
    [ToolboxData("<{0}:MITEBEX_ContentItemsToolBox runat=server></{0}:MITEBEX_ContentItemsToolBox>")]
    public class MITEBEX_ContentItemsToolBox : MITEBEX_ContentItemsBox
    {
        #region fields
        /// <summary>
        /// Opens bookmark links in a new browsing context by default, matching the DefaultValue
        /// attribute on BookmarksTarget.
        /// </summary>
        private string _bookmarksTarget = "_blank";
        private string _bookmarksCssClass = string.Empty;
        

        #endregion

        #region properties
        /// <summary>
        /// Always true, however many bookmarks exist.
        /// </summary>
        [Browsable(true)]
        [Bindable(false)]
        [Localizable(false)]
        [Category("Appearance")]
        public override bool BodyHasContent { get { return true; } }

        [DefaultValue("_blank")]
        [Themeable(true)]
        [Filterable(false)]
        [Browsable(true)]
        [Bindable(false)]
        [ReadOnly(false)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public string BookmarksTarget
        {
            get { return _bookmarksTarget; }
            set
            {
                _bookmarksTarget = MITEBEX_Utils.SafeCastToString(value);
            } 
        }
        [Themeable(true)]
        [Filterable(false)]
        [Browsable(true)]
        [Bindable(false)]
        [ReadOnly(false)]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        public string BookmarksCssClass
        {
            get { return _bookmarksCssClass; }
            set
            {
                _bookmarksCssClass = MITEBEX_Utils.SafeCastToString(value);
            }
        }
        #endregion

        #region contol events
        /// <summary>
        /// Saves a three-element array: base state, then target, then CSS class. LoadViewState
        /// reads by the same positions, so a new field must be appended in the same order in both
        /// methods.
        /// </summary>
        protected override object SaveViewState()
        {
            var values = new[]
                             {
                                base.SaveViewState(),
                                _bookmarksTarget,_bookmarksCssClass
                             };
            return values;
        }

        protected override void LoadViewState(object savedState)
        {
            var values = (object[])savedState;
            int idx = 0;
            base.LoadViewState(values[idx++]);    
            _bookmarksTarget = (string)values[idx++];   
            _bookmarksCssClass = (string)values[idx++];            
        }
        
        /// <summary>
        /// Icons built by the last CreateChildControls call, in bookmark order; RenderBody renders
        /// only these, not the whole Controls collection.
        /// </summary>
        readonly List<MITEBEX_WebBookmarkLinkIcon> _addedIcons = new List<MITEBEX_WebBookmarkLinkIcon>();
        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            if (DesignMode)
                return;
            // Cleared so that a second CreateChildControls run does not render the icons twice.
            _addedIcons.Clear();
            if (ContentItemsProvider != null && ContentItemsProvider.ItemsBookmarks != null)
            {               
                for (int colCnt = 0; colCnt < ContentItemsProvider.ItemsBookmarks.Count; colCnt++)
                {
                    var bookmark = ContentItemsProvider.ItemsBookmarks[colCnt];
                    var webBookmarkIcon = new MITEBEX_WebBookmarkLinkIcon(bookmark);
                    // IDs follow the bookmark index, so the third bookmark gets wbli2; they stay
                    // stable across postbacks as long as the bookmark order does.
                    webBookmarkIcon.ID = "wbli" + colCnt;
                    // The CSS class and target are copied at creation, so later property changes
                    // do not reach icons that are already built.
                    webBookmarkIcon.CssClass = this.BookmarksCssClass;
                    webBookmarkIcon.Target = this.BookmarksTarget;
                    this.Controls.Add(webBookmarkIcon);
                    _addedIcons.Add(webBookmarkIcon);
                }
            }


        }


        protected override void RenderBody(HtmlTextWriter output)
        {
            if (DesignMode)
            {
                output.Write(DesignModeBodyContent);
                return;
            }           
            foreach (var i in _addedIcons)
            {
                i.RenderControl(output);
            }
        }       
        #endregion
    }
}
