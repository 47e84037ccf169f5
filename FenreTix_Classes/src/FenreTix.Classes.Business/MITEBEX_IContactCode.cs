using FenreTix.Classes.Codes;

namespace FenreTix.Classes.Business
{
    /// <summary>
    /// The code of a contact.
    /// </summary>
    public interface MITEBEX_IContactCode : MITEBEX_ICode
    {
    }
}
