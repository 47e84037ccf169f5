/*
 * Checks the feed items that the Amazon export handlers build by serializing them and comparing
 * the exact XML text. The tests cover how GetNewProduct picks a product id from the form of the
 * barcode, how GetNewPrice formats the amount and rejects some amounts, and how the element
 * written for Inventory depends on the type of the value in Item.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Due.Amazon.Export;
using Due.Amazon.Feeds.Inventories;
using Due.Amazon.Feeds.Prices;
using Due.Data;
using Xunit;

namespace DueAmazon.Tests
{
    /// <summary>
    /// The rules the feed items rest on: product ids, price amounts, availability by quantity or
    /// by flag.
    /// </summary>
    public class FeedItemsTests
    {
        /// <summary>
        /// The empty prefix mapping stops XmlSerializer from adding its default xsi and xsd
        /// namespace attributes, and the omitted declaration leaves only the element, so the tests
        /// can compare whole strings.
        /// </summary>
        private static string Serialize(object item)
        {
            var ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            using (var sw = new StringWriter())
            {
                // The XmlWriter is disposed before sw is read, so all of its output has been
                // flushed into the StringWriter.
                using (var xw = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true }))
                    new XmlSerializer(item.GetType()).Serialize(xw, item, ns);
                return sw.ToString();
            }
        }

        [Fact]
        public void Barcodes_of_ean_or_upc_form_become_standard_product_ids()
        {
            var articolo = new tabArticoli { Descrizione = "Occhiale" };
            // Thirteen digits give an EAN id and twelve digits give a UPC id; a code containing a
            // letter, or a five-digit code, gives no id.
            Assert.Equal("EAN", Due_AmazonProductExportHandler.GetNewProduct("8001234567890", articolo).StandardProductID.Type.ToString());
            Assert.Equal("UPC", Due_AmazonProductExportHandler.GetNewProduct("012345678905", articolo).StandardProductID.Type.ToString());
            Assert.Null(Due_AmazonProductExportHandler.GetNewProduct("80012345X7890", articolo).StandardProductID);
            Assert.Null(Due_AmazonProductExportHandler.GetNewProduct("12345", articolo).StandardProductID);
            // With only Descrizione set on the article, the product has no description.
            Assert.Null(Due_AmazonProductExportHandler.GetNewProduct("12345", articolo).DescriptionData.Description);
        }

        [Fact]
        public void Prices_are_sent_in_cents_and_only_above_zero()
        {
            // The amount 12.345 comes out as 12.35 with two decimals, and the currency "eur" is
            // written upper-cased as EUR.
            Price price = Due_AmazonPricingExportHandler.GetNewPrice("SKU-1", 12.345, "eur");
            Assert.Equal("<Price><SKU>SKU-1</SKU><StandardPrice currency=\"EUR\">12.35</StandardPrice></Price>", Serialize(price));
            // A zero or negative amount gives no price at all (null) rather than an item with a
            // zero price.
            Assert.Null(Due_AmazonPricingExportHandler.GetNewPrice("SKU-1", 0, "EUR"));
            Assert.Null(Due_AmazonPricingExportHandler.GetNewPrice("SKU-1", -3, "EUR"));
        }

        [Fact]
        public void Availability_is_a_quantity_or_a_flag()
        {
            // The inventory handler sets Item to the quantity as text, or to a bool in flag mode.
            Assert.Equal("<Inventory><SKU>A</SKU><Quantity>4</Quantity></Inventory>", Serialize(new Inventory { SKU = "A", Item = "4" }));
            // The element name follows the runtime type of Item: a string is written as Quantity
            // and a bool as Available.
            Assert.Equal("<Inventory><SKU>A</SKU><Available>false</Available></Inventory>", Serialize(new Inventory { SKU = "A", Item = false }));
        }
    }
}
