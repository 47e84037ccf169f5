/*
 * Lists price thresholds as XML, one priceThreshold element each. It also stores the prices list
 * code as an attribute on the list's own element.
 */
using System;
using System.Xml;

using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Economy
{
    /// <summary>
    /// The quantity thresholds of one prices list (<see cref="PricesListCode"/>), lowest first.
    /// </summary>
    [Serializable]
    public class MITEBEX_PriceThresholdsList : MITEBEX_XmlSerializableDeserializableList<MITEBEX_PriceThreshold>
    {
        private const string _pricesListCodeAttributeName = "pricesListCode";

        public string PricesListCode { get; set; }

        protected override MITEBEX_PriceThreshold GetNewItemInstance(XmlNode n)
        {
            return new MITEBEX_PriceThreshold();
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
            return "priceThreshold";
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            XmlElement e = parentNode as XmlElement;
            // The attribute is written only when the parent node is an element and a code is set.
            // A null code writes nothing, while an empty one writes an empty attribute.
            if (e != null && PricesListCode != null)
                e.SetAttribute(_pricesListCodeAttributeName, PricesListCode);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            XmlElement e = nodo as XmlElement;
            // A missing attribute, or a node that is not an element, gives null. Null and empty
            // codes therefore stay distinct through a round trip.
            PricesListCode = e != null && e.HasAttribute(_pricesListCodeAttributeName) ? e.GetAttribute(_pricesListCodeAttributeName) : null;
        }
    }
}
