namespace Due.ValorizzazioneMagazzino.LiFoClustered
{
    /// <summary>
    /// MEF contract of the clustered LiFo valuation manager: the valuation manager contract of
    /// Due_ValorizzazioneMagazzino, for this valuation method.
    /// </summary>
    public interface Due_IValorizzazioneMagazzinoLiFoClusteredManager : Due_IValorizzazioneMagazzinoManager
    {
    }
}
