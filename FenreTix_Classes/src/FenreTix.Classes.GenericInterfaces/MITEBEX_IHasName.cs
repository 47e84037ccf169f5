namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object with a name.
    /// </summary>
    public interface MITEBEX_IHasName
    {
        string Name { get; set; }
    }
}
