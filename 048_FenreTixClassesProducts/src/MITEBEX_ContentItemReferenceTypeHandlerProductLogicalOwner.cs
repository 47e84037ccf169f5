#region using...

using System;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Services;

#endregion

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Handles content item references of type 'ProductLogicalOwner'
    /// </summary>
    public sealed class MITEBEX_ContentItemReferenceTypeHandlerProductLogicalOwner : MITEBEX_ContentItemReferenceTypeHandler
    {
        #region Constructors...

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent"></param>
        public MITEBEX_ContentItemReferenceTypeHandlerProductLogicalOwner(MITEBEX_IService parent)
            : base(parent)
        {
        }

        #endregion

        #region MITEBEX_ContentItemReferenceTypeHandler implementation...

        /// <summary>
        /// Type to handle is 'ProductLogicalOwner'
        /// </summary>
        public override string HandledType
        {
            get
            {
                // This string is the reference type the handler is matched by; renaming it leaves
                // references saved under the old type without a handler.
                return "ProductLogicalOwner";
            }
        }

        /// <summary>
        /// Name of this handler ; uses resource to define it
        /// </summary>
        public override string FriendlyName
        {
            get
            {
                // The display name is read from resources, so it can be localized without changing
                // HandledType.
                return Resources.MITEBEX_ContentItemReferenceTypeHandlerProductLogicalOwner;
            }
        }

        #endregion
    }
}
