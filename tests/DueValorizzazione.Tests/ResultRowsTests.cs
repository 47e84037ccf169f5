using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using Due.ValorizzazioneMagazzino;
using Microsoft.Data.Extensions;
using Xunit;

namespace DueValorizzazione.Tests
{
    /// <summary>
    /// J29 results: the valuation procedure returns the discarded items first and the accepted
    /// items in a second result set; the manager materializes them by column name, in that order.
    /// </summary>
    public class ResultRowsTests
    {
        private static DataTable Discarded()
        {
            DataTable table = new DataTable("discarded");
            foreach (string column in new[] { "Barcode", "CodiceArticolo", "Magazzino", "Description", "Motivation" })
                table.Columns.Add(column, typeof(string));
            table.Rows.Add("800111", "A1", "Centrale", "Maglia", "Nessun carico");
            return table;
        }

        private static DataTable Accepted()
        {
            DataTable table = new DataTable("accepted");
            foreach (string column in new[] { "Barcode", "CodiceArticolo", "UM", "Descrizione", "Stagione_Anno", "Stagione_Periodicita", "Magazzino", "Fornitore", "Produttore", "Variante1", "Variante2", "Variante3", "NomeCategoria", "NomeSottoCategoria", "NomeFamiglia", "NomeSottoFamiglia" })
                table.Columns.Add(column, typeof(string));
            table.Columns.Add("Qty", typeof(decimal)); // money and quantities come back as SQL decimals
            table.Columns.Add("Val", typeof(decimal));
            table.Columns.Add("RowNumber", typeof(int)); // a column no property asks for
            foreach (var r in new[] { new { B = "800222", Q = 2m, V = 10.5m }, new { B = "800333", Q = 3m, V = 4m } })
            {
                DataRow row = table.NewRow();
                foreach (DataColumn c in table.Columns)
                    if (c.DataType == typeof(string)) row[c] = c.ColumnName;
                row["Barcode"] = r.B;
                row["Qty"] = r.Q;
                row["Val"] = r.V;
                row["RowNumber"] = 1;
                table.Rows.Add(row);
            }
            return table;
        }

        [Fact]
        public void Discarded_then_accepted_result_sets_become_the_two_item_lists()
        {
            using (DataTableReader reader = new DataSet { Tables = { Discarded(), Accepted() } }.CreateDataReader())
            {
                var discarded = new ObservableCollection<Due_WarehouseValorizationDiscardedItem>(new Materializer<Due_WarehouseValorizationDiscardedItem>().Materialize(reader));
                Assert.True(reader.NextResult());
                var accepted = new ObservableCollection<Due_WarehouseValorizationAcceptedItem>(new Materializer<Due_WarehouseValorizationAcceptedItem>().Materialize(reader));

                Due_WarehouseValorizationDiscardedItem d = Assert.Single(discarded);
                Assert.Equal("800111", d.Barcode);
                Assert.Equal("Centrale", d.Magazzino);
                Assert.Equal("Nessun carico", d.Motivation);

                Assert.Equal(new[] { "800222", "800333" }, accepted.Select(a => a.Barcode));
                Assert.Equal("Fornitore", accepted[0].Fornitore);
                Assert.Equal("NomeSottoFamiglia", accepted[0].NomeSottoFamiglia);
                // The totals the GUI reports: "Quantità totale: 5; Valore totale: 14,50".
                Assert.Equal(5.0, accepted.Sum(a => a.Qty));
                Assert.Equal(14.5, accepted.Sum(a => a.Val));
            }
        }

        [Fact]
        public void A_null_in_a_non_nullable_column_fails_the_read()
        {
            // The generated item rejects null in its non-nullable columns.
            DataTable nullMotivation = Discarded();
            nullMotivation.Rows[0]["Motivation"] = DBNull.Value;
            using (DataTableReader reader = nullMotivation.CreateDataReader())
            {
                Exception error = Record.Exception(() => new Materializer<Due_WarehouseValorizationDiscardedItem>().Materialize(reader).ToList());
                Assert.IsType<ConstraintException>(error is System.Reflection.TargetInvocationException ? error.InnerException : error);
            }
        }
    }
}
