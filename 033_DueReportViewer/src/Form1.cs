using System;
using System.Windows.Forms;
using log4net;

namespace DueReportViewer
{
    /// <summary>
    /// Finestra di anteprima: ospita il ReportViewer e vi carica il report tramite <see cref="Due_ReportViewerDriver"/>
    /// con i parametri della riga di comando
    /// </summary>
    public partial class Form1 : Form
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Form1));

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // La finestra viene disegnata prima di attendere i dati
            Application.DoEvents();
            try
            {
                _log.Warn("START");
                var driver = new Due_ReportViewerDriver(reportViewer1);
                driver.Execute(Program.ReportParameters);
                reportViewer1.RefreshReport();
                _log.Warn("Report shown");
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
