// Stand-in host (not product code): the handler ContentItems_ClearRenderingCache.ashx of the web shop
// site, on the FenreTix base MITEBEX_ContentItemsBaseHttpHandler: the content items service removes
// the rendering cache of every content item (the *.njcrc resources of the items of its storage);
// the answer says how many entries were found and removed.
using System.Linq;
using System.Web;
using FenreTix.Classes.Codes;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.RelationalContents.Web;

namespace FenreTix.WebBonesSite
{
    public class ContentItems_ClearRenderingCache : MITEBEX_ContentItemsBaseHttpHandler
    {
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
            MITEBEX_RelationalContentItemsService contents = ContentItemsProvider;
            int found = 0;
            if (contents.CacheDataSource != null)
                foreach (MITEBEX_ICode code in contents.Factories[0].Source.GetAllKeys())
                    found += contents.CacheDataSource.GetAllResourcesCodes(code).Count(r => r.Value.EndsWith(contents.RCIRenderingCacheExtension));
            contents.ClearRenderingCache(GetIdentity(context));
            context.Response.ContentType = "text/plain";
            context.Response.Write(string.Format("Rendering cache removed ({0} items found and removed)", found));
        }
    }
}
