using System;
using System.Globalization;
using System.Xml;

using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Economy
{
    /// <summary>
    /// A currency: its description, ISO code (EUR), symbol (€) and exchange rate to the base currency.
    /// </summary>
    [Serializable]
    public class MITEBEX_CurrencyDescriptor : MITEBEX_XmlSerializableDeserializable
    {
        public double Exchange { get; set; }
        public string Description { get; set; }
        public string ISOSymbol { get; set; }
        public string Symbol { get; set; }

        /// <summary>
        /// The ISO code (EUR, USD ...) of the currency whose code, symbol or name (English or native)
        /// is <paramref name="currency"/> or <paramref name="description"/>; else <paramref name="defaultValue"/>.
        /// </summary>
        public static string FindCurrencyISOSymbolByCurrencyDescription(string currency, string description, string defaultValue)
        {
            RegionInfo r = FindRegion(currency, description);
            return r != null ? r.ISOCurrencySymbol : defaultValue;
        }

        /// <summary>
        /// The symbol (€, $ ...) of the currency whose code, symbol or name (English or native)
        /// is <paramref name="currency"/> or <paramref name="description"/>; else <paramref name="defaultValue"/>.
        /// </summary>
        public static string FindCurrencySymbolByCurrencyDescription(string currency, string description, string defaultValue)
        {
            RegionInfo r = FindRegion(currency, description);
            return r != null ? r.CurrencySymbol : defaultValue;
        }

        private static RegionInfo FindRegion(string currency, string description)
        {
            string[] keys = { MITEBEX_Utils.SafeCastToString(currency).Trim(), MITEBEX_Utils.SafeCastToString(description).Trim() };
            foreach (string key in keys)
            {
                if (key.Length == 0)
                    continue;
                foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
                {
                    RegionInfo r;
                    try { r = new RegionInfo(ci.Name); }
                    catch (ArgumentException) { continue; }
                    if (string.Equals(r.ISOCurrencySymbol, key, StringComparison.OrdinalIgnoreCase)
                        || r.CurrencySymbol == key
                        || string.Equals(r.CurrencyEnglishName, key, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(r.CurrencyNativeName, key, StringComparison.OrdinalIgnoreCase))
                        return r;
                }
            }
            return null;
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, Exchange, "exchange");
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Description, "description");
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, ISOSymbol, "isoSymbol");
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Symbol, "symbol");
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            Exchange = SerializationProcessor.FromParentXmlNode_Double(nodo, "exchange", 1);
            Description = SerializationProcessor.FromParentXmlNode_String(nodo, "description", string.Empty);
            ISOSymbol = SerializationProcessor.FromParentXmlNode_String(nodo, "isoSymbol", string.Empty);
            Symbol = SerializationProcessor.FromParentXmlNode_String(nodo, "symbol", string.Empty);
        }
    }
}
