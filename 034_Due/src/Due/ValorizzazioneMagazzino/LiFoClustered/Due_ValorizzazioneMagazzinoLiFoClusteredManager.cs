/*
 * Supplies the SQL command text for the LiFo clustered valorization query. It sets the session
 * options, then calls due_val.GetLiFoClusteredDataSet with eleven parameters.
 */
using System.ComponentModel.Composition;

using Due.Sys;

namespace Due.ValorizzazioneMagazzino.LiFoClustered
{
	[Export(typeof(Due_IValorizzazioneMagazzinoLiFoClusteredManager))]
	[PartCreationPolicy(CreationPolicy.Shared)]
	public sealed class Due_ValorizzazioneMagazzinoLiFoClusteredManager : Due_ValorizzazioneMagazzinoManager, Due_IValorizzazioneMagazzinoLiFoClusteredManager
	{
		#region protected helpers

		protected override string GetStoreCommand()
		{
			// The arguments are passed by position, so their order must match the procedure's
			// parameter order. WITH RECOMPILE makes SQL Server build a fresh plan on every run.
			return "SET ANSI_NULL_DFLT_ON ON; SET ANSI_NULLS ON; SET ANSI_PADDING ON; SET ANSI_WARNINGS ON; " +
				"SET CONCAT_NULL_YIELDS_NULL ON; SET QUOTED_IDENTIFIER ON; set arithabort on; " +
				"exec [due_val].GetLiFoClusteredDataSet @p_date, @p_barcode, @p_familyId, @p_subFamilyId, @p_categoryId, @p_subcategoryId, @p_annuality, @p_periodicity, @p_warehouseId, @p_productCreatorId, @p_productProviderId " +
				"WITH RECOMPILE";
		}
		#endregion
	}
}
