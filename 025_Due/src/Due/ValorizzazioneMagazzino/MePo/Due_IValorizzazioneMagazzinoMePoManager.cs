namespace Due.ValorizzazioneMagazzino.MePo
{
    /// <summary>
    /// MEF contract of the MePo (weighted average) valuation manager: the valuation manager contract of
    /// Due_ValorizzazioneMagazzino, for this valuation method.
    /// </summary>
    public interface Due_IValorizzazioneMagazzinoMePoManager : Due_IValorizzazioneMagazzinoManager
    {
    }
}
