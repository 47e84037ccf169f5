/*
 * A serializable list of product variants read from and written to XML, one "variant" element per
 * item. The base list calls these overrides to name each element and to create an empty
 * MITEBEX_ProductVariant for each node it reads. It also uses them to refuse duplicate and null
 * items and to skip reflection-based validity checks.
 */
using System.Xml;

using FenreTix.Classes.Xml;





namespace FenreTix.Classes.Products
{
    [System.Serializable()]
    public class MITEBEX_ProductVariantsList:MITEBEX_XmlSerializableDeserializableList<MITEBEX_ProductVariant>
    {
        public MITEBEX_ProductVariantsList()
            : base()
        {

        }

        public override string GetInnerElementTagName()
        {
            return "variant";
        }

        protected override MITEBEX_ProductVariant GetNewItemInstance(XmlNode n)
        {
            return new MITEBEX_ProductVariant();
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
    }
}
