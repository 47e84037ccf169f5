/*
 * Supplies the shared valuation manager with its SQL Server command, which sets session options
 * and runs the LiFo linear stored procedure.
 */
using System.ComponentModel.Composition;

namespace Due.ValorizzazioneMagazzino.LiFoLinear
{
	[Export(typeof(Due_IValorizzazioneMagazzinoLiFoLinearManager))]
	[PartCreationPolicy(CreationPolicy.Shared)]
	public sealed class Due_ValorizzazioneMagazzinoLiFoLinearManager : Due_ValorizzazioneMagazzinoManager, Due_IValorizzazioneMagazzinoLiFoLinearManager
	{
		public Due_ValorizzazioneMagazzinoLiFoLinearManager()
		{
		}
		protected override string GetStoreCommand()
		{
			// Each @p_ name must match a parameter bound by the code that runs this text, and WITH
			// RECOMPILE builds a fresh plan on every call.
			return "SET ANSI_NULL_DFLT_ON ON; SET ANSI_NULLS ON; SET ANSI_PADDING ON; SET ANSI_WARNINGS ON; SET CONCAT_NULL_YIELDS_NULL ON; SET QUOTED_IDENTIFIER ON; set arithabort on; exec [due_val].GetLiFoLinearDataSet @p_date, @p_barcode, @p_familyId, @p_subFamilyId, @p_categoryId, @p_subcategoryId, @p_annuality, @p_periodicity, @p_warehouseId, @p_productCreatorId, @p_productProviderId WITH RECOMPILE";
		}
	}
}
