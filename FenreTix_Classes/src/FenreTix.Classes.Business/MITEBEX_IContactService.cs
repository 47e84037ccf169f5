using FenreTix.Classes.DesignPatterns.Provider;

namespace FenreTix.Classes.Business
{
    /// <summary>
    /// The service that provides the contacts (the companies of the products requests).
    /// </summary>
    public interface MITEBEX_IContactService : MITEBEX_IProvider
    {
    }
}
