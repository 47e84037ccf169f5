namespace FenreTix.Classes.Codes
{
    /// <summary>
    /// An object that exposes the string value of its code.
    /// </summary>
    public interface MITEBEX_IHasCodeString
    {
        string CodeString { get; }
    }
}
