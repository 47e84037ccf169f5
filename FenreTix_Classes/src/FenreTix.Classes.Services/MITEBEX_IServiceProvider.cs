using System;

namespace FenreTix.Classes.Services
{
    /// <summary>
    /// Something that finds the services connected to the same host, by type, by code or by class.
    /// </summary>
    public interface MITEBEX_IServiceProvider
    {
        T FindService<T>() where T : class;
        MITEBEX_IService FindService(string code);
        MITEBEX_IService FindService(Type serviceType);
    }
}
