namespace Due.Windows.Wpf.Reports
{
    using System.Collections;
    using System.Data;
    using System.Windows.Controls;
    using CrystalDecisions.CrystalReports.Engine;
    using SAPBusinessObjects.WPF.Viewer;

    /// <summary>
    /// Hosts a Crystal report: the template is loaded from a file, the data (tables or records)
    /// is set as its data source and the viewer shows it.
    /// </summary>
    public class Due_CrystalReportsHost : UserControl
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_CrystalReportsHost));

        private readonly CrystalReportsViewer _viewer = new CrystalReportsViewer();
        private readonly ReportDocument _report = new ReportDocument();

        public Due_CrystalReportsHost()
        {
            Content = _viewer;
        }

        public void LoadReportTemplateFromFile(string reportTemplatePath)
        {
            _log.InfoFormat("Loading report template '{0}'", reportTemplatePath);
            _report.Load(reportTemplatePath);
            _viewer.ReportSource = _report;
        }

        public void Execute(DataSet val)
        {
            _report.SetDataSource(val);
            _viewer.ReportSource = _report;
        }

        public void Execute(IEnumerable val)
        {
            _report.SetDataSource(val);
            _viewer.ReportSource = _report;
        }
    }
}
