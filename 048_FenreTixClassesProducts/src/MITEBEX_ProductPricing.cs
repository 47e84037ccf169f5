/*
 * Keeps a product's price ranges, one list of quantity thresholds per prices-list code, and picks
 * the price that applies to an ordered quantity. The catalog service is located lazily through the
 * system core host, and the constructor uses it to label the initial ranges with the default
 * prices-list code. XML serialization writes the base data and then the ranges under the
 * "pricesRanges" tag, and deserialization reads the ranges back from that tag.
 */
using FenreTix.Classes.Economy;
using System.Xml;
using FenreTix.Classes.Xml;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Services;
using System.Linq;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Products
{
    public class MITEBEX_ProductPricing : MITEBEX_XmlSerializableDeserializable
    {
        private const string _pricesRangesTagName = @"pricesRanges";
        
        private MITEBEX_ProductsCatalogService _productsCatalogService;

        public MITEBEX_PricesRangesList PricesRanges
        {
            get;
            set;
        }


        public MITEBEX_ProductsCatalogService ProductsCatalogService
        {
            // The service is cached only once found, so while the system core or the service is
            // missing, each access searches again.
            get
            {
                if (_productsCatalogService == null && MITEBEX_SystemCoreHost.SystemCore != null)
                {
                    _productsCatalogService = MITEBEX_SystemCoreHost.SystemCore.FindService<MITEBEX_ProductsCatalogService>();
                }

                return _productsCatalogService;
            }
        }

        public MITEBEX_ProductPricing()
        {
            if (ProductsCatalogService != null)
            {
                PricesRanges = new MITEBEX_PricesRangesList(ProductsCatalogService.DefaultPricesListCode);
            }
            else
            {
                // Without a catalog service, the ranges start with an empty prices-list code
                // rather than a default one.
                PricesRanges = new MITEBEX_PricesRangesList("");
            }
        }


        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);

            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, PricesRanges, _pricesRangesTagName, MITEBEX_TypeSerializationMode.DefinedValue);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            if (nodo == null)
            {
                throw new MITEBEX_ArgumentNullException(4212676L, "nodo", "Unable to deserialize because the given xml node is null");
            }

            // The current ranges are passed to the deserializer, and its result replaces them.
            PricesRanges = DeserializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_PricesRangesList>(nodo, _pricesRangesTagName, PricesRanges);
        }

        public MITEBEX_PriceThreshold GetPriceByQuantity(double quantity, string pricesListCode)
        {
            if (PricesRanges.Count == 0)
            {
                return null;
            }

            // When several ranges carry the same prices-list code, only the first one is ever
            // used.
            MITEBEX_PriceThresholdsList pricesList = PricesRanges.FirstOrDefault(pr => pr.PricesListCode == pricesListCode);

            if (pricesList == null)
            {
                return null;
            }

            if (pricesList.Count == 0)
            {
                return null;
            }

            // Starting from the first entry means a quantity below every threshold still gets the
            // lowest tier rather than null.
            MITEBEX_PriceThreshold initialPrice = pricesList[0];

            // Take the price of the highest threshold not exceeding the quantity
            foreach (MITEBEX_PriceThreshold p in pricesList)
            {
                // The break relies on thresholds being in ascending order. With thresholds 1, 10
                // and 50, a quantity of 25 keeps the 10 entry and stops at 50, while a quantity of
                // 0.5 returns the 1 entry.
                if (p.Threshold <= quantity)
                {
                    initialPrice = p;
                }
                else
                {
                    break;
                }
            }

            return initialPrice;
        }

    }
}
