/*
 * Holds products in a string-keyed XML-serializable property bag, overriding the base bag's inner
 * element tag name and its new key-value pair instance.
 */
using System.Collections.Generic;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Products;

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// A list of Products
    /// </summary>
    public class MITEBEX_ProductsList : MITEBEX_XmlSerializablePropertyBag< MITEBEX_Product >
    {

        /// <summary>
        /// <see cref="MITEBEX_XmlSerializablePropertyBag{T}.GetInnerElementTagName"/>
        /// </summary>
        /// <returns></returns>
        public override string GetInnerElementTagName()
        {
            return "product";
        }

        protected override KeyValuePair< string, MITEBEX_Product > GetNewKVPInstance()
        {
            // This default pair has a null key and a null product, because KeyValuePair is a
            // struct whose fields keep their default values.
            return new KeyValuePair<string, MITEBEX_Product>();
        }
        

    }
}
