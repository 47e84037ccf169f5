namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object that tells whether it is valid.
    /// </summary>
    public interface MITEBEX_IValid
    {
        bool IsValid { get; }
    }
}
