namespace Due.ValorizzazioneMagazzino.LiFoLinear
{
    /// <summary>
    /// MEF contract under which the linear LiFo valuation manager is exported: the valuation manager
    /// contract of Due_ValorizzazioneMagazzino, for this valuation method.
    /// </summary>
    public interface Due_IValorizzazioneMagazzinoLiFoLinearManager : Due_IValorizzazioneMagazzinoManager
    {
    }
}
