using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Geo
{
    /// <summary>
    /// A point on the earth: latitude and longitude in degrees.
    /// </summary>
    public interface MITEBEX_IGeoLocation : MITEBEX_IXmlSerializableDeserializable
    {
        double Latitude { get; set; }
        double Longitude { get; set; }
    }
}
