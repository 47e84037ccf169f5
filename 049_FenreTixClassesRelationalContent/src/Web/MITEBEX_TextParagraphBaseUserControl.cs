/*
 * Base user control for editors that work on one text paragraph of a content item, picked by the
 * "Index" query-string value. It also resolves a body editor mode from several sources in priority
 * order. The resolved mode is stored in view state on save, so later postbacks keep it when
 * neither the query string nor the referrer carries it. The working-context check hides the
 * control and raises a distinct error when no paragraph can be found.
 */
using System;
using System.Web;
using FenreTix.Classes.Text;
using FenreTix.Classes.Utils;
using System.Web.UI;
using System.ComponentModel;
using log4net;
using FenreTix.Classes.Web;

namespace FenreTix.Classes.RelationalContents.Web
{
    public class MITEBEX_TextParagraphBaseUserControl : MITEBEX_ContentItemsEditorBaseUserControl
    {
        /// <summary>
        /// Serves both as the view state key and as the initial name of the query-string key for
        /// the editor mode.
        /// </summary>
        private const string _bodyEditorModeViewStateKey = "BodyEditorMode";

        string _bodyEditorModeFromCaller = string.Empty;
        string _bodyEditorModeQueryStringKey = _bodyEditorModeViewStateKey;

        [Themeable(false)]
        [ParenthesizePropertyName(true)]
		[Browsable(true)]
		[Filterable(false)]
        [MergableProperty(false)]
        [DefaultValue(_bodyEditorModeViewStateKey)]
        public string BodyEditorModeQueryStringKey
        {
            get
            {
                return _bodyEditorModeQueryStringKey;
            }
            set
            {
                // Passes "BodyEditorMode" as the fallback value, so the key keeps that name when
                // the assigned value cannot be used.
                _bodyEditorModeQueryStringKey = MITEBEX_Utils.SafeCastToString(value, _bodyEditorModeViewStateKey);
            }
        }

        [Themeable(false)]
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Filterable(false)]
        [MergableProperty(false)]
        public string BodyEditorModeFromQueryString
        {
            get
            {
                return MITEBEX_Utils.SafeCastToString(Request.QueryString[BodyEditorModeQueryStringKey]);
            }
        }

        [Themeable(false)]
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Filterable(false)]
        [MergableProperty(false)]
        public string BodyEditorModeFromReferrerQueryString
        {
            get
            {
                //if the referrer is null then mode will be equal to empty string
                if (Request.UrlReferrer == null) return string.Empty;
                //read the mode from the referrer querystring
                MITEBEX_UrlBuilder referrerUrl = new MITEBEX_UrlBuilder(Request.UrlReferrer);
                // Reads the same key from the referring page's URL, so a mode chosen on the
                // previous page carries over after navigation.
                return MITEBEX_Utils.SafeCastToString(referrerUrl[BodyEditorModeQueryStringKey]);
            }
        }

        [Themeable(false)]
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Filterable(false)]
        [MergableProperty(false)]
        public string BodyEditorModeFromCaller
        {
            get
            {
                return _bodyEditorModeFromCaller;
            }
            set
            {
                _bodyEditorModeFromCaller = MITEBEX_Utils.SafeCastToString(value);
            }
        }

        [Themeable(false)]
        [ParenthesizePropertyName(true)]
        [Browsable(true)]
        [Filterable(false)]
        [MergableProperty(false)]
        public string BodyEditorModeFromViewState
        {
            get
            {
                return MITEBEX_Utils.SafeCastToString(ViewState[_bodyEditorModeViewStateKey]);
            }
        }
        /// <summary>
        /// Precedence is caller, current query string, referrer query string, then view state.
        /// Example: caller value empty and URL "?BodyEditorMode=Html" give "Html" even if view
        /// state holds another mode.
        /// </summary>
        public string BodyEditorMode
        {
            get
            {
                return MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(BodyEditorModeFromCaller, BodyEditorModeFromQueryString, BodyEditorModeFromReferrerQueryString, BodyEditorModeFromViewState);
            }
        }

        public int TextParagraphIndex
        {
            get
            {
                // A missing or non-numeric "Index" yields -1, which TextParagraph treats as no
                // paragraph.
                return MITEBEX_Utils.SafeCastToInt32(Request.QueryString["Index"], -1);
            }
        }

        public int TextParagraphIndexStep
        {
            get
            {
                // "IndexStep" is read from the query string and is 0 when absent or not a number.
                return MITEBEX_Utils.SafeCastToInt32(Request.QueryString["IndexStep"], 0);
            }
        }

        public MITEBEX_ITextParagraph TextParagraph
        {
            get
            {
                // Returns null instead of throwing when there is no content item or the index is
                // outside 0 to Count-1; with three paragraphs, Index=3 gives null.
                if (ContentItem == null) return null;
                if (TextParagraphIndex < 0) return null;
                if (TextParagraphIndex >= ContentItem.Description.Count) return null;
                return ContentItem.Description[TextParagraphIndex];
            }
        }

        protected override object SaveViewState()
        {
            // The resolved mode is written before the base call so it is part of the state the
            // base method serializes.
            ViewState[_bodyEditorModeViewStateKey] = BodyEditorMode;
            return base.SaveViewState();
        }

        protected override void CheckWorkingContext()
        {
            base.CheckWorkingContext();
            if (TextParagraph == null)
            {
                // The control is hidden before throwing; the error code separates an item with no
                // paragraphs from an index that is out of range.
                this.Visible = false;
                if (ContentItem.Description.Count == 0)
                {
                    throw new MITEBEX_WorkingContextException((int)MITEBEX_TextParagraphLocalizationsEditorWorkingContextError.NoTextParagraphs, "The content item doesn't have text paragraphs. Please create at least one paragraph");
                }
                throw new MITEBEX_WorkingContextException((int)MITEBEX_TextParagraphLocalizationsEditorWorkingContextError.InvalidTextParagraphIndex, "The text paragraph with index " + TextParagraphIndex + " doesn't exists in the current content item. Please specify a valid index");
            }
        }
    }
}
