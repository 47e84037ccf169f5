namespace FenreTix.Classes.DesignPatterns.Adapter
{
    /// <summary>
    /// Which way a data interface field travels between an item and its data adapters.
    /// </summary>
    public enum MITEBEX_Direction
    {
        Input,
        Output,
        Read,
        ReadOnly,
        ReadWrite,
        GET,
        SET,
        Internal,
        ExchangedAsOutput,
        MayBeExchangedAsOutput_DoesntRequireKey
    }
}
