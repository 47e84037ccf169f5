namespace Due.ValorizzazioneMagazzino.LiFoLinear
{
    /// <summary>
    /// MEF contract of the linear LiFo valuation manager: the valuation manager contract of
    /// Due_ValorizzazioneMagazzino, for this valuation method.
    /// </summary>
    public interface Due_IValorizzazioneMagazzinoLiFoLinearManager : Due_IValorizzazioneMagazzinoManager
    {
    }
}
