using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Security;
using FenreTix.Classes.MetaData;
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
        void SaveToDataSource(MITEBEX_IDAL ds, MITEBEX_DataSourceSaveMode saveMode, MITEBEX_IIdentityProfile identity);
        void Delete(MITEBEX_IIdentityProfile identity);
        MITEBEX_IXmlSerializablePropertyBag ExtendedProperties { get; }
        DesignPatterns.Provider.MITEBEX_IItemHandler ParentItemHandler { get; }
    }
}
