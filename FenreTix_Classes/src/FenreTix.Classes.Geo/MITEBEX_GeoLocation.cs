/*
 * A latitude and longitude pair in degrees. It writes the child elements "latitude" and
 * "longitude" after whatever the base writes, and reads them back from the same elements.
 */
using System;
using System.Xml;

using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Geo
{
    /// <summary>
    /// A point on the earth (latitude and longitude in degrees) that serializes itself to XML.
    /// </summary>
    [Serializable]
    public class MITEBEX_GeoLocation : MITEBEX_XmlSerializableDeserializable, MITEBEX_IGeoLocation
    {
        private const string _latitudeTagName = "latitude";
        private const string _longitudeTagName = "longitude";

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, Latitude, _latitudeTagName);
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, Longitude, _longitudeTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // 0 is passed as the default for both coordinates, not the values already held.
            Latitude = SerializationProcessor.FromParentXmlNode_Double(nodo, _latitudeTagName, 0);
            Longitude = SerializationProcessor.FromParentXmlNode_Double(nodo, _longitudeTagName, 0);
        }
    }
}
