namespace FenreTix.Classes.Codes
{
    /// <summary>
    /// An object identified by a code.
    /// </summary>
    public interface MITEBEX_IHasCode
    {
        MITEBEX_ICode Code { get; }
    }
}
