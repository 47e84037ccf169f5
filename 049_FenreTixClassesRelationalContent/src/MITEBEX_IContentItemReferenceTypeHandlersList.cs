using System.Collections.Generic;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// The reference type handlers of a provider, by handled type.
    /// </summary>
    public interface MITEBEX_IContentItemReferenceTypeHandlersList : IDictionary<string, MITEBEX_IContentItemReferenceTypeHandler>
    {
        void Add(MITEBEX_IContentItemReferenceTypeHandler handler);
    }
}
