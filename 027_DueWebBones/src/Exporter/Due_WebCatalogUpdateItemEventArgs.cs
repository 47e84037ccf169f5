/*
 * Event arguments carrying one pending web-update row, handed unchanged to the generic value-event
 * base.
 */
using Due.Events;
using Due.Data;

namespace Due.WebBones.Exporter
{
    public class Due_WebCatalogUpdateItemEventArgs : Due_ValueEventArgs<GetPendingWebUpdatesView_Result>
    {
        #region Constructors
        public Due_WebCatalogUpdateItemEventArgs(GetPendingWebUpdatesView_Result val) : base(val)
        {
        }
        #endregion
    }
}
