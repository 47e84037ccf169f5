/*
 * A MePo manager that reuses all of the base valuation manager's behaviour and changes only the
 * database command text it runs.
 */
using Due.ValorizzazioneMagazzino;
using System.ComponentModel.Composition;


namespace Due.ValorizzazioneMagazzino.MePo
{
    [Export(typeof(Due_IValorizzazioneMagazzinoMePoManager))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public sealed class Due_ValorizzazioneMagazzinoMePoManager : Due_ValorizzazioneMagazzinoManager, Due_IValorizzazioneMagazzinoMePoManager
    {
        protected override string GetStoreCommand()
        {
            // The SET options fix the session settings for the batch before the procedure runs.
            // WITH RECOMPILE makes SQL Server build a fresh plan on each call.
            return "SET ANSI_NULL_DFLT_ON ON; SET ANSI_NULLS ON; SET ANSI_PADDING ON; SET ANSI_WARNINGS ON; SET CONCAT_NULL_YIELDS_NULL ON; SET QUOTED_IDENTIFIER ON; set arithabort on; exec [due_val].GetMePoDataSet @p_date, @p_barcode, @p_familyId, @p_subFamilyId, @p_categoryId, @p_subcategoryId, @p_annuality, @p_periodicity, @p_warehouseId, @p_productCreatorId, @p_productProviderId WITH RECOMPILE";
        }
    }
}
