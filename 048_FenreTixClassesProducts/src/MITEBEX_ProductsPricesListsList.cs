/*
 * Typed XML list of price lists, each item written as a ppl element and created empty by
 * GetNewItemInstance; it tells its base list to reject duplicate and null items and, unlike the
 * variant attributes list, to check item validity by reflection.
 */
#region using...

using System.Xml;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

#endregion

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Represents a list of products prices lists
    /// </summary>
    public sealed class MITEBEX_ProductsPricesListsList : MITEBEX_XmlSerializableDeserializableList<MITEBEX_ProductsPricesList>
    {
        #region XmlWeakTypedTypedSerializableDeserializableList implementation...

        protected override MITEBEX_ProductsPricesList GetNewItemInstance(XmlNode n)
        {
            MITEBEX_ProductsPricesList c = new MITEBEX_ProductsPricesList();
            return c;
        }

        public override bool AllowDuplicatedItems()
        {
            return false;
        }

        public override bool AllowNullItems()
        {
            return false;
        }

        /// <summary>
        /// Returns true, the only flag that differs from the variant attributes list.
        /// </summary>
        public override bool CheckItemsValidityByReflectionInspection()
        {
            return true;
        }

        #endregion

        #region MITEBEX_XmlWeakTypedSerializableDeserializableList implementation...

        public override string GetInnerElementTagName()
        {
            return "ppl";
        }

        #endregion
    }
}
