/*
 * Provides the FIFO variant of the warehouse valuation manager, differing from its base only in
 * the SQL batch text it returns.
 */
using System.ComponentModel.Composition;
using System.Data.SqlClient;
using log4net;
using Due.Utils;
using Due.MEF;
using System.Windows.Controls;
using System.Windows;
using Due.Sys;

namespace Due.ValorizzazioneMagazzino.FiFo
{
  [Export(typeof(Due_IValorizzazioneMagazzinoFiFoManager))]
  [PartCreationPolicy(CreationPolicy.Shared)]
  public sealed class Due_ValorizzazioneMagazzinoFiFoManager: Due_ValorizzazioneMagazzinoManager, Due_IValorizzazioneMagazzinoFiFoManager
  {
        protected override string GetStoreCommand()
        {
            // The SET options share the batch so they apply to the procedure call; WITH RECOMPILE
            // builds a fresh plan each run, and all eleven @p_ parameters must be bound.
            return @"SET ANSI_NULL_DFLT_ON ON; SET ANSI_NULLS ON; SET ANSI_PADDING ON; SET ANSI_WARNINGS ON; SET CONCAT_NULL_YIELDS_NULL ON; SET QUOTED_IDENTIFIER ON; set arithabort on; exec [due_val].GetFifoDataSet @p_date, @p_barcode, @p_familyId, @p_subFamilyId, @p_categoryId, @p_subcategoryId, @p_annuality, @p_periodicity, @p_warehouseId, @p_productCreatorId, @p_productProviderId WITH RECOMPILE";
        }
    }
}
