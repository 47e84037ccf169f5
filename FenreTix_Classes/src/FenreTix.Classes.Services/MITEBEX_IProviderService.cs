using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.Services
{
    /// <summary>
    /// A service that provides the <typeparamref name="T"/> items kept in its data sources.
    /// </summary>
    public interface MITEBEX_IProviderService<T> : MITEBEX_IService, MITEBEX_IProvider
    {
        T[] FindAsArrayBySearchString(string searchString, MITEBEX_IIdentityProfile identity);
    }
}
