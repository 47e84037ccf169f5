using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Due.Sys;

namespace Due.Windows.Wpf
{
    /// <summary>
    /// Dialog listing diagnostics (title, result, description, details)
    /// </summary>
    public class Due_DiagnosticWpfWindow : Window
    {
        private readonly DataGrid _diagnosticsDG = new DataGrid { IsReadOnly = true, AutoGenerateColumns = false };

        public Due_DiagnosticWpfWindow()
        {
            Title = "Diagnostica";
            Width = 700;
            Height = 400;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            _diagnosticsDG.Columns.Add(new DataGridTextColumn { Header = "Verifica", Binding = new System.Windows.Data.Binding("Title") });
            _diagnosticsDG.Columns.Add(new DataGridTextColumn { Header = "Esito", Binding = new System.Windows.Data.Binding("Result") });
            _diagnosticsDG.Columns.Add(new DataGridTextColumn { Header = "Descrizione", Binding = new System.Windows.Data.Binding("Description") });
            _diagnosticsDG.Columns.Add(new DataGridTextColumn { Header = "Dettagli", Binding = new System.Windows.Data.Binding("Details") });
            Content = _diagnosticsDG;
        }

        /// <summary>
        /// Shows the diagnostics as a dialog
        /// </summary>
        public bool? ShowDiagnostics(string title, Due_DiagnosysDescriptorsList diagnostics)
        {
            Title = title;
            _diagnosticsDG.ItemsSource = diagnostics;
            return ShowDialog();
        }

        /// <summary>
        /// Shows the manager's diagnostics only when some check failed; TRUE when all passed
        /// </summary>
        public bool ShowCompactDialogIfNeeded(Due_BaseManager manager)
        {
            Due_DiagnosysDescriptorsList diagnostics = manager.GetDiagnostics();
            if (diagnostics.IsValid)
                return true;

            Due_DiagnosysDescriptorsList failed = new Due_DiagnosysDescriptorsList();
            failed.AddRange(diagnostics.Where(d => d.Result != Due_DiagnosysResult.Ok));
            ShowDiagnostics(manager.GetType().Name, failed);
            return false;
        }
    }
}
