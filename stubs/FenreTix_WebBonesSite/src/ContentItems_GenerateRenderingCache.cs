// Stand-in host (not product code): the handler ContentItems_GenerateRenderingCache.ashx of the web
// shop site, on the FenreTix base MITEBEX_ContentItemsBaseHttpHandler: the content item of the
// query value RCICode ("All": every item of the content items storage) is rendered with its style
// (a style of the rciStyles storage) into its rendering cache, as the rendering control does; the
// answer says how many were rendered and why the others were not.
using System;
using System.Text;
using System.Web;
using FenreTix.Classes.Codes;
using FenreTix.Classes.RelationalContents.Web;

namespace FenreTix.WebBonesSite
{
    public class ContentItems_GenerateRenderingCache : MITEBEX_ContentItemsBaseHttpHandler
    {
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
            string requested = context.Request["RCICode"];
            MITEBEX_ICode[] codes = requested == "All"
                ? ContentItemsProvider.Factories[0].Source.GetAllKeys()
                : new MITEBEX_ICode[] { new MITEBEX_StringCode(requested) };
            int rendered = 0;
            StringBuilder failures = new StringBuilder();
            foreach (MITEBEX_ICode code in codes)
            {
                try
                {
                    MITEBEX_RelationalContentItemRenderingControl control = new MITEBEX_RelationalContentItemRenderingControl();
                    control.Code = ContentItemsProvider.GetLocalizeCode(code.Value, true);
                    control.RenderOnCache();
                    rendered++;
                }
                catch (Exception ex)
                {
                    failures.AppendLine(code.Value + ": " + ex.Message);
                }
            }
            context.Response.ContentType = "text/plain";
            context.Response.Write(string.Format("Rendering cache generated for {0} of {1} items", rendered, codes.Length) + Environment.NewLine + failures);
        }
    }
}
