/*
 * Carries the ten values of one quantity step of a price: the currency symbol and nine doubles.
 * Each maps to a child XML element with the same camel-case name. Nothing here computes one value
 * from another or checks them, so whoever fills the object must keep the net, VAT, discount and
 * original amounts consistent. Unlike MITEBEX_Price, the amounts are doubles, so sums of them can
 * carry binary rounding.
 */
using System;
using System.Xml;

using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Economy
{
    /// <summary>
    /// The price of a product from a quantity (<see cref="Threshold"/>) on, with its net, VAT and
    /// discount parts.
    /// </summary>
    [Serializable]
    public class MITEBEX_PriceThreshold : MITEBEX_XmlSerializableDeserializable
    {
        public string CurrencySymbol { get; set; }
        /// <summary>
        /// Threshold is a double, so fractional quantities can be stored.
        /// </summary>
        public double Threshold { get; set; }
        public double Value { get; set; }
        public double NetPrice { get; set; }
        /// <summary>
        /// OriginalVATPercentage and PriceDiscountPercentage are stored as given; this class does
        /// not settle whether they are fractions or whole percents.
        /// </summary>
        public double OriginalVAT { get; set; }
        public double OriginalVATPercentage { get; set; }
        public double OriginalNetPrice { get; set; }
        public double OriginalPrice { get; set; }
        public double PriceDiscount { get; set; }
        public double PriceDiscountPercentage { get; set; }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            // Elements are written in the order of the properties, after whatever the base class
            // writes.
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, CurrencySymbol, "currencySymbol");
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, Threshold, "threshold");
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, Value, "value");
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, NetPrice, "netPrice");
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, OriginalVAT, "originalVAT");
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, OriginalVATPercentage, "originalVATPercentage");
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, OriginalNetPrice, "originalNetPrice");
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, OriginalPrice, "originalPrice");
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, PriceDiscount, "priceDiscount");
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, PriceDiscountPercentage, "priceDiscountPercentage");
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // Every property is assigned here, so a missing element resets it to the passed
            // fallback (empty text or zero) instead of keeping the value the instance held before.
            CurrencySymbol = SerializationProcessor.FromParentXmlNode_String(nodo, "currencySymbol", string.Empty);
            Threshold = SerializationProcessor.FromParentXmlNode_Double(nodo, "threshold", 0);
            Value = SerializationProcessor.FromParentXmlNode_Double(nodo, "value", 0);
            NetPrice = SerializationProcessor.FromParentXmlNode_Double(nodo, "netPrice", 0);
            OriginalVAT = SerializationProcessor.FromParentXmlNode_Double(nodo, "originalVAT", 0);
            OriginalVATPercentage = SerializationProcessor.FromParentXmlNode_Double(nodo, "originalVATPercentage", 0);
            OriginalNetPrice = SerializationProcessor.FromParentXmlNode_Double(nodo, "originalNetPrice", 0);
            OriginalPrice = SerializationProcessor.FromParentXmlNode_Double(nodo, "originalPrice", 0);
            PriceDiscount = SerializationProcessor.FromParentXmlNode_Double(nodo, "priceDiscount", 0);
            PriceDiscountPercentage = SerializationProcessor.FromParentXmlNode_Double(nodo, "priceDiscountPercentage", 0);
        }
    }
}
