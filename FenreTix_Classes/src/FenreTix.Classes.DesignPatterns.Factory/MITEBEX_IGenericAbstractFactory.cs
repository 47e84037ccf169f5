using FenreTix.Classes.Codes;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.DesignPatterns.Factory
{
    /// <summary>
    /// A factory that gives the <typeparamref name="T"/> of a key.
    /// </summary>
    public interface MITEBEX_IGenericAbstractFactory<T>
    {
        T GetItem(MITEBEX_ICode key, MITEBEX_IIdentityProfile identity);
    }
}
