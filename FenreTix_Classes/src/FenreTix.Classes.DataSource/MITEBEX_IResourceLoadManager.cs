using FenreTix.Classes.Codes;

namespace FenreTix.Classes.DataSource
{
    /// <summary>
    /// Finds the resources (files) of the items.
    /// </summary>
    public interface MITEBEX_IResourceLoadManager
    {
        MITEBEX_FSResource FindResourceByCode(MITEBEX_ICode code, MITEBEX_ICode resourceCode, bool throwIfNotFound);
        MITEBEX_ICode[] GetAllResourcesCodes(MITEBEX_ICode code);
    }
}
