/*
 * Holds the packaging data of a product, per-pack quantity with its unit, weight and volume, and
 * round-trips it through XML as four child elements. SerializeIntoXmlNode lets the base write its
 * content first and then appends the elements. FromXmlNode reads them back by the same tag
 * constants, so renaming a constant changes both sides at once and makes older XML fall back to
 * the defaults.
 */
namespace FenreTix.Classes.Products
{
    using FenreTix.Classes.Utils;
    using FenreTix.Classes.Xml;
    using System;
    using System.Xml;

    [Serializable]
    public class MITEBEX_ProductPackaging : MITEBEX_XmlSerializableDeserializable, MITEBEX_IProductPackaging, MITEBEX_IXmlSerializableDeserializable
    {
        
        private const string _quantityPerPackTagName = "quantityPerPack";
        private const string _quantityUnitMeasureTagName = "quantityUnitMeasure";
        private const string _weightPerPackTagName = "weightPerPack";
        private const string _volumePerPackTagName = "volumePerPack";

        public double QuantityPerPack { get; set; }
        public string QuantityUnitMeasure { get; set; }
        public double WeightPerPack { get; set; }
        public double VolumePerPack { get; set; }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            MITEBEX_IXmlSerializer serializationProcessor = base.SerializationProcessor;
            serializationProcessor.SerializeIntoXmlNode_Double(parentNode, this.QuantityPerPack, _quantityPerPackTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_String(parentNode, this.QuantityUnitMeasure, _quantityUnitMeasureTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_Double(parentNode, this.WeightPerPack, _weightPerPackTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
            serializationProcessor.SerializeIntoXmlNode_Double(parentNode, this.VolumePerPack, _volumePerPackTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // A null node is rejected at once; a node that merely lacks some elements is not an
            // error.
            if (nodo == null)
            {
                throw new MITEBEX_ArgumentNullException(0x1dcL, "nodo", "Unable to deserialize because the given xml node is null");
            }
            MITEBEX_IXmlDeserializer serializationProcessor = base.SerializationProcessor;
            // Missing elements give 0.0 for each number and an empty string for the unit, so a
            // node with no packaging data yields an all-zero packaging.
            this.QuantityPerPack = serializationProcessor.FromParentXmlNode_Double(nodo, _quantityPerPackTagName, 0.0);
            this.QuantityUnitMeasure = serializationProcessor.FromParentXmlNode_String(nodo, _quantityUnitMeasureTagName, string.Empty);
            this.WeightPerPack = serializationProcessor.FromParentXmlNode_Double(nodo, _weightPerPackTagName, 0.0);
            this.VolumePerPack = serializationProcessor.FromParentXmlNode_Double(nodo, _volumePerPackTagName, 0.0);
        }
    }
}
