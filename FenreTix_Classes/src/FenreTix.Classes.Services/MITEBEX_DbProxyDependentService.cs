using FenreTix.Classes.DataSource;

namespace FenreTix.Classes.Services
{
    /// <summary>
    /// Base of the services that query the site's SQL Server database directly, with the
    /// connection of the host's DAL provider.
    /// </summary>
    public abstract class MITEBEX_DbProxyDependentService : MITEBEX_Service
    {
        protected MITEBEX_DbProxyDependentService(MITEBEX_IService parent)
            : base(parent)
        {
        }

        /// <summary>The proxy of the site's database.</summary>
        public MITEBEX_DatabaseProxy DatabaseProxy
        {
            get
            {
                MITEBEX_DALProvider dal = FindService<MITEBEX_DALProvider>();
                return new MITEBEX_DatabaseProxy(dal != null ? dal.ConnectionString : null);
            }
        }
    }
}
