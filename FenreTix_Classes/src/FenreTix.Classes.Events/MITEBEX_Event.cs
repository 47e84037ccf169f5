/*
 * An event record holding a code, a time and a description, written to and read from XML as three
 * child elements. A new instance gets a code built from a unique timestamp, and the current time.
 * FromInstance copies the three values from any MITEBEX_IEvent.
 */
using System;
using System.Xml;

using FenreTix.Classes.Codes;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Events
{
    /// <summary>
    /// An event (a message sent, a notification raised) that serializes itself to XML; a new event
    /// gets a unique code and the current time.
    /// </summary>
    [Serializable]
    public class MITEBEX_Event : MITEBEX_XmlSerializableDeserializable, MITEBEX_IEvent
    {
        private const string _codeTagName = "code";
        private const string _eventDateTagName = "eventDate";
        private const string _descriptionTagName = "description";

        public MITEBEX_Event()
        {
            // The code is "evt_" followed by the tick count of that timestamp, so its uniqueness
            // rests on GetNewUniqueDateTime. The clock is read again for EventDate, so the two
            // times can differ slightly.
            Code = new MITEBEX_StringCode("evt_" + Utils.MITEBEX_Utils.GetNewUniqueDateTime().Ticks);
            EventDate = DateTime.Now;
            Description = string.Empty;
        }

        public MITEBEX_ICode Code { get; set; }

        public DateTime EventDate { get; set; }

        public string Description { get; set; }

        /// <summary>Takes code, date and description of <paramref name="source"/>.</summary>
        public void FromInstance(MITEBEX_IEvent source)
        {
            // A null source throws with code 1610 before any value is changed.
            if (source == null)
                throw new Utils.MITEBEX_ArgumentNullException(1610L, "source", "Cannot copy a null event");
            // Code is an interface-typed reference, so after this both events share one code
            // object.
            Code = source.Code;
            EventDate = source.EventDate;
            Description = source.Description;
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, Code, _codeTagName);
            SerializationProcessor.SerializeIntoXmlNode_DateTime(parentNode, EventDate, _eventDateTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Description, _descriptionTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // The current code and date are passed to the reader, while the description gets a
            // fixed empty string.
            Code = SerializationProcessor.FromParentXmlNode<MITEBEX_ICode>(nodo, Code, _codeTagName);
            EventDate = SerializationProcessor.FromParentXmlNode_DateTime(nodo, _eventDateTagName, EventDate);
            Description = SerializationProcessor.FromParentXmlNode_String(nodo, _descriptionTagName, string.Empty);
        }
    }
}
