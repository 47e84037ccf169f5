/*
 * Hosts the digital signage display as a single shared window that other code opens and hides
 * through the "Execute" and "ExecuteClose" command delegates. Execute sizes and places the window
 * on the last screen, or on the right half of a single screen. It then shows the window, starts
 * Viewer1 and maximizes it. Closing the window never destroys it but only hides it, so the same
 * instance can be shown again.
 */
using Due.Sys;
using Due.Utils;
using log4net;
using System;
using System.Collections;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Forms = System.Windows.Forms;

namespace Due.DigitalSignage.Wpf
{
    /// <summary>
    /// Interaction logic for Due_DigitalSignageWindow.xaml
    /// </summary>
    [Export(typeof(Due_DigitalSignageWindow))]
    [PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [ExportMetadata("Group0", "Tools")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginDigitalSignage;component/Res/Images/DigitalSignedWindow.png")]
    [ExportMetadata("Group1", "DigitalSignage")]
    [ExportMetadata("GuiType", "WPF")]
    public partial class Due_DigitalSignageWindow : Window
    {
        /// <summary>
        /// Passed to the error message boxes in both command handlers.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(typeof(Due_DigitalSignageWindow));

        /// <summary>
        /// Each access looks the plugin up again through the plugins manager; nothing is cached.
        /// </summary>
        public Due_DigitalSignageWpfPlugin DigitalSignageWpfPlugin
        {
            get
            {
                return PluginsManager.GetPlugin<Due_DigitalSignageWpfPlugin>();
            }
        }
        public Due_DigitalSignageManager DigitalSignageManager
        {
            get
            {
                return Due_ManagersPool.GetManager<Due_DigitalSignageManager>();
            }
        }
        public Due.MEF.Due_PluginsManager PluginsManager
        {
            get
            {
                return Due.Sys.Due_ManagersPool.GetManager<Due.MEF.Due_PluginsManager>();
            }
        }

        public Due_DigitalSignageWindow()
        {
            InitializeComponent();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
        }

        [Due_CommandDelegateAttribute("Execute")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            // The work is run synchronously on the window's dispatcher thread, so callers on other
            // threads can still move and show the window.
            Dispatcher.Invoke((MyDelegate)delegate ()
            {
                try
                {
                    // With one screen the window takes the right half of the primary working area:
                    // a working area 1920 wide gives Left 960 and Width 960.
                    if (System.Windows.Forms.Screen.AllScreens.Length == 1)
                    {
                        this.Left= System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width / 2;
                        this.Top=0;
                        this.Height=System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
                        this.Width=this.Left;
                    }
                    else
                    {
                        // Holds the summed widths of every screen before the last one. With
                        // screens 1920 and 1280 wide, the loop adds 1920 and then places the
                        // window at Left 1920 with the second screen's size.
                        int actualPosition = 0;
                        for(int i=0;i< System.Windows.Forms.Screen.AllScreens.Length; i++)
                        {
                            Forms.Screen currentScreen = Forms.Screen.AllScreens[i];
                            if (i == (Forms.Screen.AllScreens.Length-1))
                            {
                                this.Left = actualPosition;
                                this.Top = 0;
                                this.Height = currentScreen.WorkingArea.Height; 
                                this.Width = currentScreen.WorkingArea.Width;
                            }
                            else
                            {
                                actualPosition = actualPosition + currentScreen.WorkingArea.Width;
                            }
                        }
                    }
                    // The window is shown before Viewer1 starts and is maximized last, after it
                    // has been moved onto the chosen screen.
                    Show();
                    // Avvio del plugin che gestisce l'interfaccia grafica del digital signage
                    Viewer1.Execute(this, null, null);
                    WindowState = WindowState.Maximized;
                }
                catch (Exception error)
                {
                    // Failures are only reported in a message box and are not rethrown.
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia del digital signage", error);
                }
            });
            // Returns true even when the block above failed.
            return true;
        }

        [Due_CommandDelegateAttribute("ExecuteClose")]
        public object ExecuteClose(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            Dispatcher.Invoke((MyDelegate)delegate ()
            {
                try
                {
                    // Hide keeps the shared instance alive so a later Execute can show it again.
                    Hide();
                }
                catch (Exception error)
                {
                    Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di chiusura", "Impossibile chiudere correttamente l'interfaccia del digital signage", error);
                }
            });
            return true;
        }

        /// <summary>
        /// Gives the anonymous methods a concrete delegate type, which Dispatcher.Invoke needs.
        /// </summary>
        private delegate void MyDelegate();

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cancel is set both before and after the base call, so a Closing handler cannot clear
            // it. A user close therefore only hides the window.
            e.Cancel=true;
            base.OnClosing(e);
            // Posso chiudere solo usando il codice
            e.Cancel = true;
            Hide();
        }
    }
}
