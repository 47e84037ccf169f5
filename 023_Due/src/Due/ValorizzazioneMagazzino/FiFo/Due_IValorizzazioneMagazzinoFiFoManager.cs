namespace Due.ValorizzazioneMagazzino.FiFo
{
    /// <summary>
    /// MEF contract of the FiFo valuation manager: the valuation manager contract of
    /// Due_ValorizzazioneMagazzino, for this valuation method.
    /// </summary>
    public interface Due_IValorizzazioneMagazzinoFiFoManager : Due_IValorizzazioneMagazzinoManager
    {
    }
}
