namespace Due.ValorizzazioneMagazzino.LiFoClustered
{
    /// <summary>
    /// MEF contract under which the clustered LiFo valuation manager is exported: the valuation manager
    /// contract of Due_ValorizzazioneMagazzino, for this valuation method.
    /// </summary>
    public interface Due_IValorizzazioneMagazzinoLiFoClusteredManager : Due_IValorizzazioneMagazzinoManager
    {
    }
}
