/*
 * Rule that matches a notification by its exact event name and, optionally, by the code of its
 * source item. It round-trips through XML but keeps only the two target codes, as strings, plus
 * the filter. After FromXmlNode, both targets are always non-null, and their Value is null.
 */
using System;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.DesignPatterns.Observer
{
    /// <summary>
    /// Who is told about what: notifications of the event <see cref="Filter"/> on the item
    /// <see cref="SourceTarget"/> (any item when it has no code) go to <see cref="DestinationTarget"/>.
    /// </summary>
    [Serializable]
    public class MITEBEX_ObserverNotificationRule : MITEBEX_XmlSerializableDeserializable
    {
        private const string _sourceTagName = "source";
        private const string _destinationTagName = "destination";
        private const string _filterTagName = "filter";

        public MITEBEX_ObserverTarget SourceTarget { get; set; }
        public MITEBEX_ObserverTarget DestinationTarget { get; set; }
        public string Filter { get; set; }

        /// <summary>True when the rule asks for <paramref name="notification"/>.</summary>
        public bool Matches(MITEBEX_ObserverNotification notification)
        {
            // The == comparison is ordinal and case-sensitive. A null Filter matches only a
            // notification whose Event is also null.
            if (notification == null || notification.Event != Filter)
                return false;
            // A source with no code or an empty code acts as a wildcard. For example, a source of
            // "" matches a "DataSaved" notification about any item, while a source of "A" matches
            // only a notification whose source code is "A".
            if (SourceTarget == null || SourceTarget.Code == null || string.IsNullOrEmpty(SourceTarget.Code.Value))
                return true;
            return notification.SourceTarget != null && notification.SourceTarget.Code != null
                && notification.SourceTarget.Code.Value == SourceTarget.Code.Value;
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            // A missing target is written as an empty string. When read back, that becomes an
            // empty code, which the source check treats as a wildcard, so a rule with no source
            // still matches any item after the round trip.
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, SourceTarget != null && SourceTarget.Code != null ? SourceTarget.Code.Value : string.Empty, _sourceTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, DestinationTarget != null && DestinationTarget.Code != null ? DestinationTarget.Code.Value : string.Empty, _destinationTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Filter, _filterTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            // The targets are rebuilt as MITEBEX_StringCode whatever code type they had before,
            // and the items they referred to are not restored.
            SourceTarget = new MITEBEX_ObserverTarget(new MITEBEX_StringCode(SerializationProcessor.FromParentXmlNode_String(nodo, _sourceTagName, string.Empty)), null);
            DestinationTarget = new MITEBEX_ObserverTarget(new MITEBEX_StringCode(SerializationProcessor.FromParentXmlNode_String(nodo, _destinationTagName, string.Empty)), null);
            // A missing filter is read as an empty string, so the rule then matches only
            // notifications whose Event is "".
            Filter = SerializationProcessor.FromParentXmlNode_String(nodo, _filterTagName, string.Empty);
        }
    }
}
