/*
 * Extends a text box so that, on each render, the tagging service ranks the words of its Text.
 * After the base body the control renders an optional read-only input holding the tags as a CSV
 * string, then a div with one anchor per tag. When TagsProviderUrl is set, OnLoad adds an onkeyup
 * script that clears that div and refills it from JSON fetched from the provider, reading
 * data.items with val and rank fields. The server-rendered div and the client script both find the
 * container through TagsContainerClientID. Tagging settings are saved to view state as an object
 * array, and SaveViewState and LoadViewState must agree on its order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Controls;
using FenreTix.Classes.Web;

namespace FenreTix.Classes.Tagging
{
    /// <summary>
    /// Extends <see cref="FenreTix.Classes.Controls.MITEBEX_TextBox"/> providing autobinding smart tagging
    /// using the <see cref="MITEBEX_TaggingService"/> service
    /// </summary>
    [
        DefaultProperty("Text"),
        ToolboxData("<{0}:MITEBEX_TaggingTextBox runat=server/>")
    ]
    public class MITEBEX_TaggingTextBox : MITEBEX_TextBox
    {
        #region Fields

        /// <summary>
        /// Passed as the cap to GetSmartRankedTags, so it limits the rendered anchors and the CSV
        /// to 10 tags by default.
        /// </summary>
        private int _tagsMaxCount = 10;
        /// <summary>
        /// Splits Text into tokens; the CSV splitter below only joins output and can differ from
        /// it.
        /// </summary>
        private char _tagsSplitter = ',';
        private char _tagsCsvSplitter = ',';

        private bool _tagsShowRank = true;
        private bool _tagsShowTags = true;

        /// <summary>
        /// Query string parameter that carries the tag text in rendered links, on both the server
        /// and the client.
        /// </summary>
        private string _tagsNavigateUrlTagNameParamName = "val";
        private string _tagsNavigateUrlTarget = "_self";

        #region ViewState

        /// <summary>
        /// These style settings shape both the server-rendered markup and the client script built
        /// in OnLoad.
        /// </summary>
        private string _tagElementCssClass;
        private string _tagElementCssStyle;
        private string _tagElementsContainerCssClass;
        private string _tagElementsContainerCssStyle;

        /// <summary>
        /// When set, enables the onkeyup script, which sends the box value to this URL as the
        /// "content" parameter.
        /// </summary>
        private string _tagsProviderUrl;
        private string _tagsNavigateUrl;

        #endregion


        #region Services

        private MITEBEX_TaggingService _lazyTaggingService;

        #endregion

        #endregion


        #region Properties

        #region Services

        public MITEBEX_TaggingService TaggingService
        {
            get
            {
                if (_lazyTaggingService == null)
                {
                    // The service is cached only once it is found; otherwise it is looked up again
                    // on each access.
                    _lazyTaggingService = base.FindService<MITEBEX_TaggingService>();
                }
                return _lazyTaggingService;
            }
        }

        #endregion


        /// <summary>
        /// Maximum number of tags server-side generated
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue(10)
        ]
        public int TagsMaxCount
        {
            get
            {
                return _tagsMaxCount;
            }
            set
            {
                _tagsMaxCount = value;
            }
        }

        /// <summary>
        /// Char to be used to split source text into tags
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue(',')
        ]
        public char TagsSplitter
        {
            get
            {
                return _tagsSplitter;
            }
            set
            {
                _tagsSplitter = value;
            }
        }

        /// <summary>
        /// Array of tags generated server-side
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue("")
        ]
        public string[] Tags
        {
            get
            {
                // Recomputed on every read. Tokens are lowercased, HTML-stripped, trimmed, cleared
                // of ignored tokens and made unique in first-seen order. Unlike RankedTags, no
                // length limits or count cap apply, and null Text gives an empty array.
                return TaggingService.GetTags(Text, TagsSplitter, true, true, true);
            }
        }

        /// <summary>
        /// Array of ranked tags generated server-side
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue("")
        ]
        public KeyValuePair<string, int>[] RankedTags
        {
            get
            {
                // Recomputed on every read. Returns null when Text is null, empty or only
                // whitespace. Otherwise it returns at most TagsMaxCount tags by descending count,
                // with ties keeping the sorted dictionary's key order because the descending sort
                // is stable.
                return TaggingService.GetSmartRankedTags(Text, TagsMaxCount, TagsSplitter, true, true);
            }
        }

        /// <summary>
        /// If specified, this css class will be used to render every ranked tag
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue("")
        ]
        public string TagElementCssClass
        {
            get
            {
                return _tagElementCssClass;
            }
            set
            {
                _tagElementCssClass = MITEBEX_Utils.SafeCastToString(value);
            }
        }

        /// <summary>
        /// If specified, this css style will be used to render every ranked tag
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue("")
        ]
        public string TagElementCssStyle
        {
            get
            {
                return _tagElementCssStyle;
            }
            set
            {
                _tagElementCssStyle = MITEBEX_Utils.SafeCastToString(value);
            }
        }

        /// <summary>
        /// If specified, this css class will be used to render the actual tags container element
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue("")
        ]
        public string TagElementsContainerCssClass
        {
            get
            {
                return _tagElementsContainerCssClass;
            }
            set
            {
                _tagElementsContainerCssClass = MITEBEX_Utils.SafeCastToString(value);
            }
        }

        /// <summary>
        /// If specified, this css style will be used to render the actual tags container element
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue("")
        ]
        public string TagElementsContainerCssStyle
        {
            get
            {
                return _tagElementsContainerCssStyle;
            }
            set
            {
                _tagElementsContainerCssStyle = MITEBEX_Utils.SafeCastToString(value);
            }
        }

        /// <summary>
        /// If specified, the url of the provider queried on the client to refresh tags
        /// according to the content on the textbox
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue("")
        ]
        public string TagsProviderUrl
        {
            get
            {
                return _tagsProviderUrl;
            }
            set
            {
                _tagsProviderUrl = MITEBEX_Utils.SafeCastToString(value);
            }
        }

        /// <summary>
        /// If true, tags will be rendered server-side with frequency rank side by side to tag name
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue(true)
        ]
        public bool TagsShowRank
        {
            get
            {
                return _tagsShowRank;
            }
            set
            {
                _tagsShowRank = value;
            }
        }

        /// <summary>
        /// If true, tags will be rendered server-side
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue(true)
        ]
        public bool TagsShowTags
        {
            get
            {
                return _tagsShowTags;
            }
            set
            {
                _tagsShowTags = value;
            }
        }

        /// <summary>
        /// If specified, server-side rendered tags will appear as a link to an internal destination
        /// containing the tag name and frequency rank in the target "val" and "rank" query string parameters
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue("")
        ]
        public string TagsNavigateUrl
        {
            get
            {
                return _tagsNavigateUrl;
            }
            set
            {
                // Stored as given, unlike the style and provider setters, which pass the value
                // through SafeCastToString.
                _tagsNavigateUrl = value;
            }
        }

        /// <summary>
        /// Gets/sets the client querystring parameter to be used to pass values back to clientside (defaults to "val")
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue("val")
        ]
        public string TagsNavigateUrlTagNameParamName
        {
            get
            {
                return _tagsNavigateUrlTagNameParamName;
            }
            set
            {
                _tagsNavigateUrlTagNameParamName = value;
            }
        }

        /// <summary>
        /// If specified, the target window of the links rendered for server-side tags
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue("_self")
        ]
        public string TagsNavigateUrlTarget
        {
            get
            {
                return _tagsNavigateUrlTarget;
            }
            set
            {
                _tagsNavigateUrlTarget = value;
            }
        }

        /// <summary>
        /// Returns a csv string containing every tag in RankedTags
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(false),
        DefaultValue("")
        ]
        public string TagsCsv
        {
            get
            {
                // Runs the full ranking again on each read; the CSV holds tag names only, without
                // counts.
                return GetTagsCsv(RankedTags);
            }
        }

        /// <summary>
        /// Char to be used to split tags when TagsCsv is rendered
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true),
        DefaultValue(',')
        ]
        public char TagsCsvSplitter
        {
            get
            {
                return _tagsCsvSplitter;
            }
            set
            {
                _tagsCsvSplitter = value;
            }
        }

        /// <summary>
        /// Gets the client id used to render tags container element's
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true)
        ]
        public string TagsContainerClientID
        {
            get
            {
                // A ClientID of "txt" gives "txt_tagsContainer", which is the id of the div
                // written by RenderTags and the selector used by the onkeyup script.
                return ClientID + "_tagsContainer";
            }
        }

        /// <summary>
        /// Gets a value indicating if server-side rendered tags must be linked to an internal destination uses a navigate url
        /// </summary>
        [
        Category("Tagging"),
        Localizable(false),
        Bindable(true)
        ]
        public bool MustRenderTagsAsLinks
        {
            get
            {
                // Links are rendered only when TagsNavigateUrl passes
                // MITEBEX_Utils.HasReadableContent; otherwise the target and the tag-name
                // parameter settings go unused.
                return MITEBEX_Utils.HasReadableContent(TagsNavigateUrl);
            }
        }

        #endregion

        /// <summary>
        /// Load follows view-state restoration in the page life cycle, so the script is built from
        /// the restored settings.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Without a provider URL no onkeyup script is added, and only the server-rendered tags
            // appear.
            if (MITEBEX_Utils.HasReadableContent(TagsProviderUrl))
            {
                // The callback is JavaScript source. For each item in data.items it builds an
                // anchor string l, using the same class, style, link and target rules as
                // RenderTagsElements, and appends it to the container.
                string callback = "function(data){$.each(data.items, function(i,item){";
                callback += "var l='<a ";
                if (MITEBEX_Utils.HasReadableContent(_tagElementCssClass))
                {
                    callback += "class=\"" + _tagElementCssClass + "\" ";
                }
                if (MITEBEX_Utils.HasReadableContent(_tagElementCssStyle))
                {
                    callback += "style=\"" + _tagElementCssStyle + "\" ";
                }
                if (MustRenderTagsAsLinks)
                {
                    // Rank and tag values are encoded with encodeURIComponent in the browser, and
                    // "&rank=" follows directly after the URL returned by addTokenizersToURL.
                    callback += "href=\"" + MITEBEX_UtilsWeb.addTokenizersToURL(TagsNavigateUrl) + "&rank='+encodeURIComponent(item.rank)+'&" + TagsNavigateUrlTagNameParamName + "='+encodeURIComponent(item.val)+'\" ";
                    if (MITEBEX_Utils.HasReadableContent(TagsNavigateUrlTarget))
                    {
                        callback += "target=\"" + TagsNavigateUrlTarget + "\" ";
                    }
                }
                callback += ">'+";
                // Passing the text through a detached div's text() and then html() HTML-encodes it
                // before it enters the markup string, matching WriteEncodedText on the server.
                callback += TagsShowRank ? "$('<div/>').text(item.rank+':'+item.val).html()" : "$('<div/>').text(item.val).html()";
                callback += "+'</a> ';";
                // The current container HTML is read and rewritten with the new anchor added, so
                // anchors appear in the order the provider returns them.
                callback += "var oh = $('#" + TagsContainerClientID + "').html();";
                callback += "$('#" + TagsContainerClientID + "').html(oh+l);";
                callback += "})}";

                // The text box value is URL-encoded before being appended to the query string.
                Attributes["onkeyup"] = "javascript:$('#" + TagsContainerClientID + "').empty();$.getJSON('" + TagsProviderUrl + "?content='+encodeURIComponent($('#" + ClientID + "').val())," + callback + ");";
            }
        }

        protected override void RenderBody(HtmlTextWriter writer)
        {
            // The base body comes first, so the tags input and container follow the text box
            // markup.
            base.RenderBody(writer);

            // Read once so the input and the container show the same tags and the ranking runs
            // only once per render.
            KeyValuePair<string, int>[] items = RankedTags;

            if (TagsShowTags)
            {
                RenderTagsText(items, writer);
            }

            // The container div is written even when there are no tags, so the client script
            // always has a target to fill.
            RenderTags(items, writer);


        }

        private void RenderTagsText(KeyValuePair<string, int>[] tags, HtmlTextWriter writer)
        {
            string tagsCsv = GetTagsCsv(tags);

            // The id is ClientID plus "_tags"; only the Value attribute is HTML-encoded, and the
            // text box's own CssClass is reused.
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_tags", false);
            writer.AddAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly", false);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text", false);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, tagsCsv, true);
            if (MITEBEX_Utils.HasReadableContent(CssClass))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass, false);
            }

            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        /// <summary>
        /// Creates a csv string containing every tag in the specified array
        /// </summary>
        /// <param name="tags">Array of tags to convert to csv</param>
        /// <returns>Csv string containing every tag in the specified array</returns>
        public string GetTagsCsv(KeyValuePair<string, int>[] tags)
        {
            // For [("red",2),("blue",1)] with splitter ',' the result is "red,blue"; null or an
            // empty array gives "".
            string result = "";
            if (tags == null)
            {
                return result;
            }
            for (int i = 0; i < tags.Length; i++)
            {
                result += tags[i].Key;
                // The splitter goes only between names, never after the last one.
                if (i < tags.Length - 1)
                {
                    result += TagsCsvSplitter;
                }
            }
            return result;
        }

        private void RenderTags(KeyValuePair<string, int>[] tags, HtmlTextWriter writer)
        {
            // Class and style are emitted only when set, but the id is always added so the client
            // script can locate the div.
            if (MITEBEX_Utils.HasReadableContent(_tagElementsContainerCssClass))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, _tagElementsContainerCssClass, false);
            }
            if (MITEBEX_Utils.HasReadableContent(_tagElementsContainerCssStyle))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Style, _tagElementsContainerCssStyle, false);
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Id, TagsContainerClientID, false);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);

            if ((tags != null) && (tags.Length > 0))
            {
                // Renders server-side tags' elements
                RenderTagsElements(writer, tags);
            }

            writer.RenderEndTag();
        }

        private void RenderTagsElements(HtmlTextWriter writer, KeyValuePair<string, int>[] tags)
        {
            // Repeats the guard in RenderTags, so a null or empty array renders nothing.
            if ((tags == null) || (tags.Length == 0))
            {
                return;
            }

            for (int i = 0; i < tags.Length; i++)
            {
                KeyValuePair<string, int> tag = tags[i];

                // Attributes added before RenderBeginTag attach only to the next tag, so each pass
                // re-adds class and style for its own anchor.
                if (MITEBEX_Utils.HasReadableContent(_tagElementCssClass))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, _tagElementCssClass, false);
                }
                if (MITEBEX_Utils.HasReadableContent(_tagElementCssStyle))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Style, _tagElementCssStyle, false);
                }
                // Anchors get ids such as ClientID_tag_0 and ClientID_tag_1, in rank order.
                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_tag_" + i, false);
                if (MustRenderTagsAsLinks)
                {
                    string link = TagsNavigateUrl;
                    // The rank is appended first, then the tag name under
                    // TagsNavigateUrlTagNameParamName with the key URL-encoded; addTokenizersToURL
                    // is applied before each parameter.
                    link = MITEBEX_UtilsWeb.addTokenizersToURL(link) + "rank=" + tag.Value;
                    link = MITEBEX_UtilsWeb.addTokenizersToURL(link) + TagsNavigateUrlTagNameParamName + "=" + HttpUtility.UrlEncode(tag.Key);
                    // The finished link is HTML-encoded as an attribute, since it holds the tag
                    // text.
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, link, true);
                    if (MITEBEX_Utils.HasReadableContent(TagsNavigateUrlTarget))
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Target, TagsNavigateUrlTarget, false);
                    }
                }
                writer.RenderBeginTag(HtmlTextWriterTag.A);

                // With TagsShowRank the text reads "2:red", otherwise just "red"; either way it is
                // HTML-encoded.
                if (TagsShowRank)
                {
                    writer.WriteEncodedText(tag.Value + ":" + tag.Key);
                }
                else
                {
                    writer.WriteEncodedText(tag.Key);
                }

                writer.RenderEndTag();
                // The space after each anchor matches the "</a> " that the client callback writes.
                writer.Write(" ");
            }
        }

        #region ViewState

        protected override object SaveViewState()
        {
            // LoadViewState reads these entries back by index in exactly this order, base state
            // first.
            object[] result = {
								base.SaveViewState(),
								_tagElementCssClass,
								_tagElementCssStyle,
								_tagElementsContainerCssClass,
								_tagElementsContainerCssStyle,
								_tagsMaxCount,
                                _tagsProviderUrl,
                                _tagsSplitter,
                                _tagsShowRank,
                                _tagsShowTags,
                                _tagsNavigateUrl,
								_tagsNavigateUrlTagNameParamName,
                                _tagsNavigateUrlTarget
							};

            return result;
        }

        protected override void LoadViewState(object savedState)
        {
            object[] myState = (object[])savedState;

            // Each cast must match the type saved at the same index, so adding a field to only one
            // method shifts every later entry and breaks the casts.
            int i = 0;
            base.LoadViewState(myState[i++]);
            _tagElementCssClass = (string)myState[i++];
            _tagElementCssStyle = (string)myState[i++];
            _tagElementsContainerCssClass = (string)myState[i++];
            _tagElementsContainerCssStyle = (string)myState[i++];
            _tagsMaxCount = (int)myState[i++];
            _tagsProviderUrl = (string)myState[i++];
            _tagsSplitter = (char)myState[i++];
            _tagsShowRank = (bool)myState[i++];
            _tagsShowTags = (bool)myState[i++];
            _tagsNavigateUrl = (string)myState[i++];
            _tagsNavigateUrlTagNameParamName = (string)myState[i++];
            _tagsNavigateUrlTarget = (string)myState[i++];
        }

        #endregion
    }
}
