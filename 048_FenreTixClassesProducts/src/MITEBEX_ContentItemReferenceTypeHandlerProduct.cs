#region using...

using System;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Services;

#endregion

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Handles content item references of type 'Product'
    /// </summary>
    public sealed class MITEBEX_ContentItemReferenceTypeHandlerProduct : MITEBEX_ContentItemReferenceTypeHandler
    {
        #region Constructors...

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"></param>
        public MITEBEX_ContentItemReferenceTypeHandlerProduct(MITEBEX_IService parent)
            : base(parent)
        {
        }

        #endregion

        #region MITEBEX_ContentItemReferenceTypeHandler implementation...

        /// <summary>
        /// Type to handle is 'Product'
        /// </summary>
        public override string HandledType
        {
            get
            {
                // This string is the reference type the handler is matched by and must stay
                // distinct from "ProductLogicalOwner".
                return "Product";
            }
        }

        /// <summary>
        /// Name of this handler ; uses resource to define it
        /// </summary>
        public override string FriendlyName
        {
            get
            {
                // The display name comes from resources and can change freely, unlike HandledType.
                return Resources.MITEBEX_ContentItemReferenceTypeHandlerProduct;
            }
        }

        #endregion
    }
}
