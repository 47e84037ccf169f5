using System;
using System.Xml;
using FenreTix.Classes.Codes;

namespace FenreTix.Classes.DataSource
{
    /// <summary>
    /// Tells that an item has been written into a data source.
    /// </summary>
    public class MITEBEX_DataSourceSavedEventArgs : EventArgs
    {
        public MITEBEX_DataSourceSavedEventArgs(MITEBEX_ICode code, XmlNode data)
        {
            Code = code;
            Data = data;
        }

        /// <summary>The code of the item written.</summary>
        public MITEBEX_ICode Code { get; private set; }

        /// <summary>The XML written.</summary>
        public XmlNode Data { get; private set; }
    }
}
