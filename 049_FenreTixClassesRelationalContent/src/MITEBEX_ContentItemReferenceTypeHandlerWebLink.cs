/*
 * Declares the reference type handler for "WebLink", the same type string that the reference
 * list's Add(Uri) overload stores for web links. The display name is read from a resource entry.
 */
using FenreTix.Classes.Services;

namespace FenreTix.Classes.RelationalContents {
    public sealed class MITEBEX_ContentItemReferenceTypeHandlerWebLink : MITEBEX_ContentItemReferenceTypeHandler {
        public MITEBEX_ContentItemReferenceTypeHandlerWebLink(MITEBEX_IService parent) : base(parent) { }

        public override string HandledType {
            // Must stay equal to the "WebLink" literal used when references are added from a Uri.
            get { return "WebLink"; }
        }

        public override string FriendlyName {
            get { return LorneRex.Resources.MITEBEX_ContentItemReferenceTypeHandlerWebLink; }
        }
    }
}
