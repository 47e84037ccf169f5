/*
 * Reads the SQL script from the test output folder, splits it into batches on GO lines and parses
 * each batch as SQL Server 2008 T-SQL. It indexes every CREATE PROCEDURE by schema and name,
 * ignoring case. For each manager, the private GetStoreCommand gives the exec text, which names
 * the procedure and its parameters. A visitor walks that procedure and the procedures it executes,
 * collecting the result-set SELECTs. It checks that there are two of them, and that they cover the
 * discarded and then the accepted item's settable properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Due.ValorizzazioneMagazzino;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Xunit;

namespace DueValorizzazione.Tests
{
    /// <summary>
    /// Prerequisite: the shipped Res/SqlScripts/Due_ValorizzazioneMagazzino.sql, split on GO
    /// as Due_SqlScriptsManager splits it, parses as SQL Server 2008 T-SQL and creates the
    /// procedure each manager executes, with the manager's parameters, returning the discarded
    /// then the accepted result set with a column for every property the Materializer maps.
    /// </summary>
    public class PrerequisiteScriptTests
    {
        /// <summary>
        /// Collects, in script order, the SELECTs that return rows and the base names of the
        /// procedures executed.
        /// </summary>
        private class ScriptVisitor : TSqlFragmentVisitor
        {
            public readonly List<SelectStatement> Selects = new List<SelectStatement>();
            public readonly List<string> Executed = new List<string>();

            public override void Visit(SelectStatement node)
            {
                // SELECT ... INTO fills a table instead of returning a result set, so it is not
                // counted.
                if (node.Into == null)
                    Selects.Add(node);
            }

            public override void Visit(ExecutableProcedureReference node)
            {
                // Only the base name is kept; the schema is taken from the manager's command when
                // the name is looked up.
                Executed.Add(node.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value);
            }
        }

        private static string[] MappedColumns(Type itemType)
        {
            // CanWrite is also true for a non-public setter, so a public setter is required as
            // well; indexers are left out.
            return itemType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0)
                .Select(p => p.Name).ToArray();
        }

        /// <summary>
        /// Takes the alias when there is one, otherwise the last part of a column reference:
        /// "d.Qty" gives "Qty", and "x AS Qty" gives "Qty". Star elements are skipped by OfType.
        /// The casts throw for a query that is not a plain query specification, or for an unaliased
        /// expression that is not a column.
        /// </summary>
        private static string[] Columns(SelectStatement select)
        {
            return ((QuerySpecification)select.QueryExpression).SelectElements.OfType<SelectScalarExpression>()
                .Select(e => e.ColumnName != null ? e.ColumnName.Value : ((ColumnReferenceExpression)e.Expression).MultiPartIdentifier.Identifiers.Last().Value)
                .ToArray();
        }

        [Fact]
        public void Script_creates_each_manager_procedure_with_both_result_sets()
        {
            string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Res", "SqlScripts", "Due_ValorizzazioneMagazzino.sql"));
            Dictionary<string, CreateProcedureStatement> procedures = new Dictionary<string, CreateProcedureStatement>(StringComparer.OrdinalIgnoreCase);
            // A GO counts only on a line of its own, in any case and with surrounding blanks;
            // empty batches are dropped.
            foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.IgnoreCase | RegexOptions.Multiline).Where(b => b.Trim().Length > 0))
            {
                IList<ParseError> errors;
                // The true argument parses with quoted identifiers on.
                TSqlFragment fragment = new TSql100Parser(true).Parse(new StringReader(batch), out errors);
                // On failure the message lists each error's line and text, followed by the batch.
                Assert.True(errors.Count == 0, string.Join("; ", errors.Select(e => e.Line + ": " + e.Message)) + " in " + batch);
                foreach (CreateProcedureStatement procedure in ((TSqlScript)fragment).Batches.SelectMany(b => b.Statements).OfType<CreateProcedureStatement>())
                {
                    SchemaObjectName name = procedure.ProcedureReference.Name;
                    // Add throws on a procedure defined twice.
                    procedures.Add(name.SchemaIdentifier.Value + "." + name.BaseIdentifier.Value, procedure);
                }
            }

            foreach (Type managerType in new[] {
                typeof(Due.ValorizzazioneMagazzino.FiFo.Due_ValorizzazioneMagazzinoFiFoManager),
                typeof(Due.ValorizzazioneMagazzino.LiFoLinear.Due_ValorizzazioneMagazzinoLiFoLinearManager),
                typeof(Due.ValorizzazioneMagazzino.LiFoClustered.Due_ValorizzazioneMagazzinoLiFoClusteredManager),
                typeof(Due.ValorizzazioneMagazzino.MePo.Due_ValorizzazioneMagazzinoMePoManager) })
            {
                object manager = Activator.CreateInstance(managerType);
                // GetStoreCommand is private, so it is called by reflection.
                string command = (string)managerType.GetMethod("GetStoreCommand", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
                // From "exec [due_val].GetFifoDataSet @p_date, @p_barcode WITH RECOMPILE" the
                // groups are "due_val", "GetFifoDataSet" and "@p_date, @p_barcode"; the parameter
                // list cannot contain a capital W.
                Match exec = Regex.Match(command, @"exec \[(\w+)\]\.(\w+) ([^W]*) WITH RECOMPILE");
                Assert.True(exec.Success, command);

                CreateProcedureStatement procedure;
                Assert.True(procedures.TryGetValue(exec.Groups[1].Value + "." + exec.Groups[2].Value, out procedure), "No procedure for " + command);
                // The procedure must declare the same parameters as the command passes, in the
                // same order.
                Assert.Equal(exec.Groups[3].Value.Split(new[] { ", " }, StringSplitOptions.None), procedure.Parameters.Select(p => p.VariableName.Value));

                // The result sets come from the procedure or from the one it executes.
                ScriptVisitor visitor = new ScriptVisitor();
                procedure.Accept(visitor);
                // A snapshot is iterated, because visiting an executed procedure can add to
                // Executed; only procedures named directly in this procedure are followed, and
                // each must exist in the same schema.
                foreach (string executed in visitor.Executed.ToList())
                    procedures[exec.Groups[1].Value + "." + executed].Accept(visitor);

                // Exactly two result sets: the discarded items first, then the accepted ones.
                Assert.Equal(2, visitor.Selects.Count);
                // Except requires every mapped property to have a column; extra columns are
                // allowed.
                Assert.Empty(MappedColumns(typeof(Due_WarehouseValorizationDiscardedItem)).Except(Columns(visitor.Selects[0])));
                Assert.Empty(MappedColumns(typeof(Due_WarehouseValorizationAcceptedItem)).Except(Columns(visitor.Selects[1])));
            }
        }
    }
}
