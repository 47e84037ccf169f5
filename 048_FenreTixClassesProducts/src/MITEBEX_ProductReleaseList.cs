/*
 * Adapts the generic XML property bag to product releases by supplying an inner element tag name
 * and an empty key/value pair to the base class.
 */
using FenreTix.Classes.Xml;
using System.Collections.Generic;

namespace FenreTix.Classes.Products
{
    public class MITEBEX_ProductReleaseList : MITEBEX_XmlSerializablePropertyBag<MITEBEX_ProductRelease>
    {
        public override string GetInnerElementTagName()
        {
            return "releases";
        }
        protected override KeyValuePair<string, MITEBEX_ProductRelease> GetNewKVPInstance()
        {
            // The parameterless struct constructor yields a pair whose key and value are both
            // null.
            return new KeyValuePair<string, MITEBEX_ProductRelease>();
        }
    }
}
