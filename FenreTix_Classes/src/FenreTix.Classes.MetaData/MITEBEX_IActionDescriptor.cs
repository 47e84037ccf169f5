using System;

using FenreTix.Classes.Xml;

namespace FenreTix.Classes.MetaData
{
    /// <summary>
    /// Who did an action on an item (by the code string of the identity) and when.
    /// </summary>
    public interface MITEBEX_IActionDescriptor : MITEBEX_IXmlSerializableDeserializable
    {
        DateTime ActionDate { get; set; }
        string AuthorCodeString { get; set; }
        bool HasKnownAuthor { get; }
    }
}
