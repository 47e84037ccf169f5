/*
 * Lists currency descriptors as XML, one currency element per entry. It sets the base list's flags
 * for duplicates, null items and reflection checks to false.
 */
using System;
using System.Xml;

using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Economy
{
    /// <summary>
    /// The currencies a shop works with, serialized to XML.
    /// </summary>
    [Serializable]
    public class MITEBEX_CurrencyDescriptorsList : MITEBEX_XmlSerializableDeserializableList<MITEBEX_CurrencyDescriptor>
    {
        /// <summary>
        /// The node is not inspected: every inner element yields a blank
        /// MITEBEX_CurrencyDescriptor.
        /// </summary>
        protected override MITEBEX_CurrencyDescriptor GetNewItemInstance(XmlNode n)
        {
            return new MITEBEX_CurrencyDescriptor();
        }

        public override bool AllowDuplicatedItems()
        {
            return false;
        }

        public override bool AllowNullItems()
        {
            return false;
        }

        public override bool CheckItemsValidityByReflectionInspection()
        {
            return false;
        }

        public override string GetInnerElementTagName()
        {
            return "currency";
        }
    }
}
