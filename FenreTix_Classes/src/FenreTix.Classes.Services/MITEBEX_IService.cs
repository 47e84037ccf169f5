using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Security;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Services
{
    /// <summary>
    /// A service (sub system) of the framework: it has a code, a parent it hangs from and the
    /// sub systems connected under it, and it finds the other services of its host.
    /// </summary>
    public interface MITEBEX_IService : MITEBEX_IServiceProvider, MITEBEX_IXmlSerializableDeserializable
    {
        MITEBEX_ICode Code { get; set; }
        string Name { get; }
        MITEBEX_IService Parent { get; }
        MITEBEX_IIdentityProfile Identity { get; }
        void AddSubSystem(MITEBEX_IService subSystem);
        MITEBEX_IService[] SubSystems { get; }
        void Initialize(MITEBEX_ICode k, MITEBEX_IDAL ds, MITEBEX_IIdentityProfile identity);
    }
}
