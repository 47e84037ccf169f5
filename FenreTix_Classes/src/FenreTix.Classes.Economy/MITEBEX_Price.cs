/*
 * Holds a decimal amount with a currency symbol and adds prices through operator +. It writes and
 * reads both values as XML elements and formats them as text.
 */
using System;
using System.Xml;

using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Economy
{
    /// <summary>
    /// An amount of money in a currency (by its symbol). Prices add up; adding a price to a free
    /// one takes its currency, while two prices in different currencies cannot be added.
    /// </summary>
    [Serializable]
    public sealed class MITEBEX_Price : MITEBEX_XmlSerializableDeserializable
    {
        private const string _amountTagName = "amount";
        private const string _currencySymbolTagName = "currencySymbol";

        public MITEBEX_Price()
        {
            CurrencySymbol = string.Empty;
        }

        public MITEBEX_Price(decimal amount, string currencySymbol)
        {
            Amount = amount;
            CurrencySymbol = MITEBEX_Utils.SafeCastToString(currencySymbol);
        }

        /// <summary>A new price of zero, without a currency.</summary>
        public static MITEBEX_Price Free
        {
            // Each call returns a new instance, so changing one free price never changes another.
            get { return new MITEBEX_Price(); }
        }

        public decimal Amount { get; set; }

        public string CurrencySymbol { get; set; }

        /// <summary>
        /// A null operand returns the other operand as it is, not a copy. Otherwise the currency of
        /// a is kept when it has readable content, else that of b, so Free + 4 € gives 4 €. Two
        /// different readable currencies throw 1630 only when both amounts are nonzero, so 5 € + 2
        /// $ throws.
        /// </summary>
        public static MITEBEX_Price operator +(MITEBEX_Price a, MITEBEX_Price b)
        {
            if (a == null) return b;
            if (b == null) return a;
            string currency = MITEBEX_Utils.HasReadableContent(a.CurrencySymbol) ? a.CurrencySymbol : b.CurrencySymbol;
            if (MITEBEX_Utils.HasReadableContent(a.CurrencySymbol) && MITEBEX_Utils.HasReadableContent(b.CurrencySymbol)
                && a.CurrencySymbol != b.CurrencySymbol && a.Amount != 0 && b.Amount != 0)
                throw new MITEBEX_InvalidOperationException(1630L, "Cannot add a price in " + b.CurrencySymbol + " to a price in " + a.CurrencySymbol);
            return new MITEBEX_Price(a.Amount + b.Amount, currency);
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, Amount, _amountTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, CurrencySymbol, _currencySymbolTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            Amount = SerializationProcessor.FromParentXmlNode(nodo, 0m, _amountTagName);
            CurrencySymbol = SerializationProcessor.FromParentXmlNode_String(nodo, _currencySymbolTagName, string.Empty);
        }

        public override string ToString()
        {
            // Invariant culture and two decimals turn 12.5 in € into "€ 12.50". Trim drops the
            // leading space when there is no currency, giving "12.50".
            return (CurrencySymbol + " " + Amount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).Trim();
        }
    }
}
