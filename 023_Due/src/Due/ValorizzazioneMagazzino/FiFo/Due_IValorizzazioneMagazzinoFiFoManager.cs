namespace Due.ValorizzazioneMagazzino.FiFo
{
    /// <summary>
    /// MEF contract under which the FiFo valuation manager is exported: the valuation manager
    /// contract of Due_ValorizzazioneMagazzino, for this valuation method.
    /// </summary>
    public interface Due_IValorizzazioneMagazzinoFiFoManager : Due_IValorizzazioneMagazzinoManager
    {
    }
}
