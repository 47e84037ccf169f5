/*
 * Answers an HTTP request with the tags ranked from the "content" request value. The tagging
 * service is located lazily and must be found before any output is written. The result is plain
 * text shaped like a parenthesized JSON object whose "items" array holds one val and rank pair per
 * tag.
 */
using System.Collections.Generic;
using System.Web;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;
using FenreTix.Classes.SystemCore;

namespace FenreTix.Classes.Tagging
{
    public class MITEBEX_TaggingBaseHandler : MITEBEX_BaseHttpHandler
    {
        #region Fields

        private MITEBEX_TaggingService _lazyTaggingService;

        #endregion


        #region Properties

        public MITEBEX_TaggingService TaggingService
        {
            get
            {
                // The service is cached only once it is found, so a failed lookup is tried again
                // on the next access.
                if (_lazyTaggingService == null)
                {
                    _lazyTaggingService = base.FindService<MITEBEX_TaggingService>();
                }
                return _lazyTaggingService;
            }
        }

        #endregion


        #region Methods

        #region Public methods

        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);

            if (TaggingService == null)
            {
                throw new MITEBEX_InvalidOperationException(1393, "Cannot load without a valid " + typeof(MITEBEX_TaggingService));
            }

            context.Response.ContentType = "text/plain";

            string result = "({\"items\": [";

            // Asks for up to 30 tags, split on commas with trimming and HTML stripping; a null
            // result from empty or blank content leaves the array empty, giving ({"items": [ ]}).
            KeyValuePair<string, int>[] tags = TaggingService.GetSmartRankedTags(context.Request["content"], 30, ',', true, true);
            if (tags != null)
            {
                for (int i = 0; i < tags.Length; i++)
                {
                    // With content "red, red, blue" and a 3-character minimum this writes
                    // {"val":"red","rank":"2"} then {"val":"blue","rank":"1"}; rank is quoted as a
                    // string.
                    result += "{\"val\":\"" + HttpUtility.JavaScriptStringEncode(tags[i].Key) + "\",\"rank\":\"" + tags[i].Value + "\"}";

                    // The comma goes only between items, never after the last one.
                    if (i < tags.Length - 1)
                    {
                        result += ",";
                    }
                }
            }

            result += " ]})";

            context.Response.Write(result);
        }

        #endregion

        #endregion
    }
}
