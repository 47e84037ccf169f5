using System;
using FenreTix.Classes.Codes;

namespace FenreTix.Classes.DataSource
{
    /// <summary>
    /// Tells that an item has been deleted from a data source.
    /// </summary>
    public class MITEBEX_DataSourceDeletedEventArgs : EventArgs
    {
        public MITEBEX_DataSourceDeletedEventArgs(MITEBEX_ICode code)
        {
            Code = code;
        }

        /// <summary>The code of the item deleted.</summary>
        public MITEBEX_ICode Code { get; private set; }
    }
}
