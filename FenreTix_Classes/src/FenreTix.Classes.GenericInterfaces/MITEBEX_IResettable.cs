namespace FenreTix.Classes.GenericInterfaces
{
    /// <summary>
    /// An object that can go back to its initial state.
    /// </summary>
    public interface MITEBEX_IResettable
    {
        void Reset();
    }
}
