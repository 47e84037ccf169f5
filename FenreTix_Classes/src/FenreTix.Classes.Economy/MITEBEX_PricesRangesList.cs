/*
 * Holds one price-threshold list per prices list, plus the code of the default prices list. The
 * base list handles the items and their XML. This class supplies the item element name
 * "pricesList", a factory for new items, and the rules it reports: no duplicates, no nulls, no
 * reflection check. After the base has written or read the list's own element, it adds or reads
 * the default code as an attribute on that element.
 */
using System;
using System.Xml;

using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Economy
{
    /// <summary>
    /// The price thresholds of a product, one list per prices list; <see cref="DefaultPricesListCode"/>
    /// names the prices list used when none is asked for.
    /// </summary>
    [Serializable]
    public class MITEBEX_PricesRangesList : MITEBEX_XmlSerializableDeserializableList<MITEBEX_PriceThresholdsList>
    {
        private const string _defaultPricesListCodeAttributeName = "defaultPricesListCode";

        public MITEBEX_PricesRangesList()
        {
        }

        public MITEBEX_PricesRangesList(string defaultPricesListCode)
        {
            DefaultPricesListCode = defaultPricesListCode;
        }

        public string DefaultPricesListCode { get; set; }

        /// <summary>
        /// Every item node yields a new, empty thresholds list, whatever the node holds; the node
        /// is not read here.
        /// </summary>
        protected override MITEBEX_PriceThresholdsList GetNewItemInstance(XmlNode n)
        {
            return new MITEBEX_PriceThresholdsList();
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
            return "pricesList";
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            XmlElement e = parentNode as XmlElement;
            // A null code writes no attribute, and a parent that is not an element gets none
            // either.
            if (e != null && DefaultPricesListCode != null)
                e.SetAttribute(_defaultPricesListCodeAttributeName, DefaultPricesListCode);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            XmlElement e = nodo as XmlElement;
            // When the attribute is absent, the current code is kept, for example the one given to
            // the constructor.
            if (e != null && e.HasAttribute(_defaultPricesListCodeAttributeName))
                DefaultPricesListCode = e.GetAttribute(_defaultPricesListCodeAttributeName);
        }
    }
}
