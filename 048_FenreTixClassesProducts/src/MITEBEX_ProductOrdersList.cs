/*
 * Holds the product orders of one list and reads and writes them as XML elements tagged
 * "productOrder", with no null or duplicate entries allowed. Every constructor hands the base list
 * its initial content and then stores a products provider, which must not be null. During
 * deserialization, each new order is built with that same provider, so every order the list
 * creates shares the list's provider. Contains and GetOrder find orders by a linear scan over
 * their string codes.
 */
using FenreTix.Classes.Codes;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;
using System.Collections.Generic;
using System.Xml;

namespace FenreTix.Classes.Products
{
    public class MITEBEX_ProductOrdersList : MITEBEX_XmlSerializableDeserializableList<MITEBEX_ProductOrder>
    {

        public MITEBEX_ProductOrdersList(MITEBEX_ProductOrder item, MITEBEX_IProductsProvider productsProvider)
            :
            base(item)
        {
            // Base constructors run before this body, so the initial items are already stored when
            // a null provider makes this throw.
            SetProductsProvider(productsProvider);
        }

        public MITEBEX_ProductOrdersList(MITEBEX_ProductOrder[] array, MITEBEX_IProductsProvider productsProvider)
            :
            base(array)
        {
            SetProductsProvider(productsProvider);
        }

        public MITEBEX_ProductOrdersList(List<MITEBEX_ProductOrder> list, MITEBEX_IProductsProvider productsProvider)
            :
            base(list)
        {
            SetProductsProvider(productsProvider);
        }

        public MITEBEX_ProductOrdersList(MITEBEX_XmlWeakTypedSerializableDeserializableList<MITEBEX_ProductOrder> srcList, MITEBEX_IProductsProvider productsProvider)
            :
            base(srcList)
        {
            SetProductsProvider(productsProvider);
        }

        /// <summary>
        /// Starts with an empty list but still demands a non-null provider, because deserialization
        /// will need it.
        /// </summary>
        public MITEBEX_ProductOrdersList(MITEBEX_IProductsProvider productsProvider)
        {
            SetProductsProvider(productsProvider);
        }

        private MITEBEX_IProductsProvider _productsProvider;

        private void SetProductsProvider(MITEBEX_IProductsProvider productsProvider)
        {
            if (productsProvider == null)
            {
                throw new MITEBEX_ArgumentNullException(495L, "productsProvider", "Cannot set a null Products Provider");
            }

            _productsProvider = productsProvider;
        }


        /// <summary>
        /// The XML node is ignored, since every item starts blank with the shared provider and the
        /// base class is then left to fill it from the node.
        /// </summary>
        protected override MITEBEX_ProductOrder GetNewItemInstance(XmlNode n)
        {
            return new MITEBEX_ProductOrder(_productsProvider);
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
            return true;
        }


        public override string GetInnerElementTagName()
        {
            return "productOrder";
        }

        /// <summary>
        /// Linear scan that compares the key with each order's code value; the first match ends the
        /// loop.
        /// </summary>
        public bool Contains(string uKey)
        {
            foreach (MITEBEX_ProductOrder order in this)
            {
                // Assumes every order's Code is a MITEBEX_StringCode; any other code type makes
                // the cast throw.
                if (((MITEBEX_StringCode)order.Code).Value == uKey)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same scan as Contains but returns the first matching order, or null when no code equals
        /// the key.
        /// </summary>
        public MITEBEX_ProductOrder GetOrder(string uKey)
        {
            foreach (MITEBEX_ProductOrder order in this)
            {
                if (((MITEBEX_StringCode)order.Code).Value == uKey)
                {
                    return order;
                }
            }

            return null;
        }
    }
}
