/*
 * Describes contacts as a kind of content item reference, with the key "Contact" and a label taken
 * from the business resources. The plugin registers one with the relational content items service
 * and passes the contact service as parent.
 */
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Services;
using DraveTra;

namespace FenreTix.Classes.Business
{
    public sealed class MITEBEX_ContentItemReferenceTypeHandlerContact : MITEBEX_ContentItemReferenceTypeHandler
    {
        #region constructors

        public MITEBEX_ContentItemReferenceTypeHandlerContact(MITEBEX_IService parent)
            : base(parent)
        {
        }

        #endregion

        #region overridden properties

        public override string HandledType
        {
            get
            {
                return "Contact";
            }
        }

        public override string FriendlyName
        {
            get
            {
                return BusinessResources.MITEBEX_ContentItemReferenceTypeHandlerContact;
            }
        }

        #endregion
    }
}
