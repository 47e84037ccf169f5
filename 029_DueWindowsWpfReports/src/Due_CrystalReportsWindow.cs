/*
 * WPF window that hands report work to its hosted crystalReportsHost1 control, forwarding each
 * argument unchanged and adding no handling of its own.
 */
namespace Due.Windows.Wpf.Reports
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Controls.Primitives;
    using System.Windows;
    using Due.Sys;

    public partial class Due_CrystalReportsWindow: Window, Due_IReportGui, Due_ICommand<DataSet>, Due_ICommand<IEnumerable>
    {
        #region Constructor(s)
        public Due_CrystalReportsWindow()
        {
            // Loads the window's markup, which must happen before any forwarding method is called.
            InitializeComponent();
        }// Due_CrystalReportsWindow
        #endregion

        #region Methods
        public void Execute(DataSet val) =>
            crystalReportsHost1.Execute(val);

        public void LoadReportTemplateFromFile(string reportTemplatePath) =>
            crystalReportsHost1.LoadReportTemplateFromFile(reportTemplatePath);

        /// <summary>
        /// Takes any IEnumerable source instead of a DataSet and also passes it straight to the
        /// host.
        /// </summary>
        public void Execute(IEnumerable val) =>
            crystalReportsHost1.Execute(val);
        #endregion
    }// Due_CrystalReportsWindow
}// Due.Windows.Wpf.Reports
