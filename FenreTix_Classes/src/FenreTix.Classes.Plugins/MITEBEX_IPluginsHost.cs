using FenreTix.Classes.DataSource;
using FenreTix.Classes.Services;

namespace FenreTix.Classes.Plugins
{
    /// <summary>
    /// The service the plug-ins connect their services to; it hands them the DAL provider of
    /// the storages they name and the source their services read their configuration from.
    /// </summary>
    public interface MITEBEX_IPluginsHost : MITEBEX_IService
    {
        MITEBEX_DALProvider DALProvider { get; }
        MITEBEX_IDAL ConfigurationSource { get; }
    }
}
