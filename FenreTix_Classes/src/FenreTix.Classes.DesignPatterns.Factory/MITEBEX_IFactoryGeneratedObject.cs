using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Security;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.DesignPatterns.Factory
{
    /// <summary>
    /// An object built by a factory: it is kept, under its code, in the factory's data source.
    /// </summary>
    public interface MITEBEX_IFactoryGeneratedObject : MITEBEX_IXmlSerializableDeserializable
    {
        MITEBEX_IAbstractFactory CreatorFactory { get; }
        MITEBEX_ICode Code { get; set; }
        string CodeString { get; set; }
        void SaveData(MITEBEX_DataSourceSaveMode saveMode, MITEBEX_IIdentityProfile identity);
    }
}
