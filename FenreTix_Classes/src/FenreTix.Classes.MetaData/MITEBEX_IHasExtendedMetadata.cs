using System.Xml;

namespace FenreTix.Classes.MetaData
{
    /// <summary>
    /// An object with extended metadata as an XML document.
    /// </summary>
    public interface MITEBEX_IHasExtendedMetadata
    {
        XmlDocument ExtendedMetadata { get; }
    }
}
