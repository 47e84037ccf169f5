using FenreTix.Classes.Xml;

namespace FenreTix.Classes.MetaData
{
    /// <summary>
    /// An object with a bag of named extended properties.
    /// </summary>
    public interface MITEBEX_IHasExtendedProperties
    {
        MITEBEX_IXmlSerializablePropertyBag ExtendedProperties { get; }
    }
}
