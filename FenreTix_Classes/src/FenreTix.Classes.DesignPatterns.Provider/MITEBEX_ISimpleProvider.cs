using FenreTix.Classes.Codes;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.DesignPatterns.Provider
{
    /// <summary>
    /// Gives the <typeparamref name="T"/> of a code.
    /// </summary>
    public interface MITEBEX_ISimpleProvider<T>
    {
        T GetItem(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity);
    }
}
