using System;

using FenreTix.Classes.Codes;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Events
{
    /// <summary>
    /// Something that happened (a message sent, a notification raised): its code, when it
    /// happened and a description.
    /// </summary>
    public interface MITEBEX_IEvent : MITEBEX_IXmlSerializableDeserializable
    {
        MITEBEX_ICode Code { get; }
        DateTime EventDate { get; }
        string Description { get; }
    }
}
