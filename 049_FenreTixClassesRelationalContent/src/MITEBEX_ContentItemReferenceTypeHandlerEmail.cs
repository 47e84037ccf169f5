/*
 * Declares the reference type handler for the "Email" type string. The parent service goes
 * straight to the base handler, and the display name comes from a resource entry rather than a
 * literal.
 */
using FenreTix.Classes.Services;

namespace FenreTix.Classes.RelationalContents {
    public sealed class MITEBEX_ContentItemReferenceTypeHandlerEmail : MITEBEX_ContentItemReferenceTypeHandler {
        public MITEBEX_ContentItemReferenceTypeHandlerEmail(MITEBEX_IService parent) : base(parent) { }

        public override string HandledType {
            // Fixed key that identifies this handler's reference type.
            get { return "Email"; }
        }

        public override string FriendlyName {
            get { return LorneRex.Resources.MITEBEX_ContentItemReferenceTypeHandlerEmail; }
        }
    }
}
