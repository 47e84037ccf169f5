using FenreTix.Classes.DataSource;
using FenreTix.Classes.Services;

namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// Keeps the published pages in step with the storage: when a content item is saved or
    /// deleted, its cached renderings are dropped, so the next request renders it again.
    /// </summary>
    public sealed class MITEBEX_RelationalContentItemsBackOfficeService : MITEBEX_Service
    {
        public MITEBEX_RelationalContentItemsBackOfficeService(MITEBEX_IService parent)
            : base(parent)
        {
        }

        public override string Name
        {
            get { return "Content items back office"; }
        }

        /// <summary>A content item was saved: its cached renderings are dropped.</summary>
        public void NotifyItemSaved(object sender, MITEBEX_DataSourceSavedEventArgs e)
        {
            MITEBEX_RelationalContentItemsService contents = FindService<MITEBEX_RelationalContentItemsService>();
            if (contents != null && e != null && e.Code != null)
                contents.RemoveRenderingCache(e.Code, Identity);
        }

        /// <summary>A content item was deleted: its cached renderings are dropped.</summary>
        public void NotifyItemDeleted(object sender, MITEBEX_DataSourceDeletedEventArgs e)
        {
            MITEBEX_RelationalContentItemsService contents = FindService<MITEBEX_RelationalContentItemsService>();
            if (contents != null && e != null && e.Code != null)
                contents.RemoveRenderingCache(e.Code, Identity);
        }
    }
}
