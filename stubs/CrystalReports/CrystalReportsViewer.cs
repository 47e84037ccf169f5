// Plain stand-in for the Crystal Reports WPF viewer (SAPBusinessObjects.WPF.Viewer, not served
// by any registry): it shows the report's template name and its data in a grid.
using System.Collections;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using CrystalDecisions.CrystalReports.Engine;

namespace SAPBusinessObjects.WPF.Viewer
{
    public class CrystalReportsViewer : UserControl
    {
        private readonly TextBlock _templateTB = new TextBlock { Margin = new Thickness(4) };
        private readonly DataGrid _dataDG = new DataGrid { IsReadOnly = true, AutoGenerateColumns = true };
        private ReportDocument _reportSource;

        public CrystalReportsViewer()
        {
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(_templateTB, Dock.Top);
            panel.Children.Add(_templateTB);
            panel.Children.Add(_dataDG);
            Content = panel;
        }

        /// <summary>
        /// The report shown
        /// </summary>
        public ReportDocument ReportSource
        {
            get { return _reportSource; }
            set
            {
                _reportSource = value;
                RefreshReport();
            }
        }

        /// <summary>
        /// Shows the current template and data of the report
        /// </summary>
        private void RefreshReport()
        {
            _templateTB.Text = _reportSource == null ? null : _reportSource.FileName;
            object data = _reportSource == null ? null : _reportSource.DataSource;
            DataSet dataSet = data as DataSet;
            if (dataSet != null)
                _dataDG.ItemsSource = dataSet.Tables.Count > 0 ? dataSet.Tables[0].DefaultView : null;
            else
                _dataDG.ItemsSource = data as IEnumerable;
        }
    }
}
