namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object that can be switched on and off.
    /// </summary>
    public interface MITEBEX_IEnable
    {
        bool Enabled { get; set; }
    }
}
