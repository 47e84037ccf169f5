using FenreTix.Classes.Services;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// Base of the reference type handlers: a service named after the type it handles.
    /// </summary>
    public abstract class MITEBEX_ContentItemReferenceTypeHandler : MITEBEX_Service, MITEBEX_IContentItemReferenceTypeHandler
    {
        protected MITEBEX_ContentItemReferenceTypeHandler(MITEBEX_IService parent)
            : base(parent)
        {
        }

        public abstract string HandledType { get; }

        public abstract string FriendlyName { get; }

        public override string Name
        {
            get { return FriendlyName; }
        }
    }
}
