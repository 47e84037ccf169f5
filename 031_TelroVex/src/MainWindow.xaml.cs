/*
 * Main window that links the base window's abstract ribbon, tab control, log text block and status
 * bar to the controls named in its XAML. A failure while the XAML loads is logged and then thrown
 * again, and the ribbon button toggles the main ribbon through a driver.
 */
using System;
using System.Windows;
using Due.Data;
using Due.Sys;
using Due.Utils;
using Due.Windows.Wpf.RibbonBar;
using log4net;
using Microsoft.Windows.Controls.Ribbon;

namespace TelroVex
{
    public partial class MainWindow
    {
        private static ILog _log = LogManager.GetLogger(typeof(MainWindow));

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="initializationMode"></param>
        public MainWindow(Due_AutoComposableWindowInitializationMode initializationMode)
            : base(initializationMode)
        {
            // The load error is logged with its message before being thrown again, so the failure
            // is recorded even though the caller still sees it.
            try
            {
                InitializeComponent();
            }
            catch (Exception exc)
            {
                _log.Error("MainWindow: " + exc.Message, exc);
                throw exc;
            }
        }

        /// <summary>
        /// Main Ribbon
        /// </summary>
        protected override Ribbon MainRibbonBar
        {
            // These overrides hand the base window the XAML-generated fields: Ribbon, MainTC,
            // LogTB and MainStatusBar.
            get { return Ribbon; }
        }

        /// <summary>
        /// Main tab control
        /// </summary>
        protected override System.Windows.Controls.TabControl MainTabControl
        {
            get { return MainTC; }
        }

        /// <summary>
        /// Log text block
        /// </summary>
        protected override System.Windows.Controls.TextBlock LogGui
        {
            get { return LogTB; }
        }

        /// <summary>
        /// Status bar
        /// </summary>
        protected override System.Windows.Controls.Primitives.StatusBar StatusBarGui
        {
            get { return MainStatusBar; }
        }

        #region Main Tab

        /// <summary>
        ///  Ribbon button click
        /// </summary>
        private void RibbonButton_Click(object sender, RoutedEventArgs e)
        {
            // A new driver is created on each click and Toggle is called with null, so no driver
            // state carries over between clicks.
            Due_RibbonBarDriver rb = new Due_MainRibbonBarDriver();
            rb.Toggle(null);
        }

        #endregion


    }
}
