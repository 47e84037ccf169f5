/*
 * Describes usernames as a kind of content item reference, with the key "Username" and a label
 * taken from the business resources. The plugin registers one next to the contact handler and
 * passes the contact service as parent.
 */
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Services;
using DraveTra;

namespace FenreTix.Classes.Business
{
    public sealed class MITEBEX_ContentItemReferenceTypeHandlerUsername : MITEBEX_ContentItemReferenceTypeHandler
    {
        #region constructors

        public MITEBEX_ContentItemReferenceTypeHandlerUsername(MITEBEX_IService parent)
            : base(parent)
        {
        }

        #endregion

        #region overridden properties

        public override string HandledType
        {
            get
            {
                return "Username";
            }
        }

        public override string FriendlyName
        {
            get
            {
                return BusinessResources.MITEBEX_ContentItemReferenceTypeHandlerUsername;
            }
        }

        #endregion
    }
}
