/*
 * Typed XML list of product variant attributes whose items are written as attribute elements; it
 * reports to its base list that duplicate and null items are not allowed and that reflection-based
 * validity checks are off, and adds a shortcut that builds an attribute from a category and a
 * name.
 */
#region using...

using System;
using System.Xml;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

#endregion

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Represents a list of product variant atributes
    /// </summary>
    [Serializable]
    public class MITEBEX_ProductVariantAttributesList : MITEBEX_XmlSerializableDeserializableList<
        MITEBEX_ProductVariantAttribute>
    {
        /// <summary>
        /// Constructor
        /// </summary>
#pragma warning disable
        public MITEBEX_ProductVariantAttributesList()
#pragma warning restore
        {
        }

        #region MITEBEX_XmlWeakTypedSerializableDeserializableList implementation...

        public override string GetInnerElementTagName()
        {
            return "attribute";
        }

        #endregion

        protected override MITEBEX_ProductVariantAttribute GetNewItemInstance(XmlNode n)
        {
            return new MITEBEX_ProductVariantAttribute();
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

        public void Add(string categoryName, string name)
        {
            MITEBEX_ProductVariantAttribute attr = new MITEBEX_ProductVariantAttribute();
            // Works because the new attribute's constructor has already run Reset, so CategoryName
            // and Name are empty localized-string objects ready for the default-culture entry.
            attr.CategoryName[MITEBEX_Utils.DEFAULT_CULTURE_NAME] = categoryName;
            attr.Name[MITEBEX_Utils.DEFAULT_CULTURE_NAME] = name;
            // Calls the list's Add overload that takes an attribute, not this string overload.
            Add(attr);
        }
    }
}
