namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// An object that writes itself into XML and reads itself back.
    /// </summary>
    public interface MITEBEX_IXmlSerializableDeserializable : MITEBEX_IXmlSerializable, MITEBEX_IXmlDeserializable
    {
    }
}
