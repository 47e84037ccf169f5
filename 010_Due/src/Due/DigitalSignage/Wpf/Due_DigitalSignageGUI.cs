/*
 * Shows a page in the browser control WB1 whenever the plugin's UpdateGui event reports one. The
 * "Preview" command subscribes to that event once, on the UI thread. Each later event navigates
 * WB1 to the page URI, but only when that URI's local path names an existing file. Errors at
 * either step are logged and shown in a message box instead of being thrown. The visibility hooks
 * do nothing.
 */
using Due.Sys;
using System;
using System.Collections;
using System.ComponentModel.Composition;

namespace Due.DigitalSignage.Wpf
{
    
    /// <summary>
    /// Interaction logic for Due_DigitalSignageGUI.xaml
    /// </summary>
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(Due_DigitalSignageGUI))]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Tools")]
    [ExportMetadata("Group1", "DigitalSignage")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginDigitalSignage;component/Res/Images/DigitalSignedGUI.png")]
    public sealed partial class Due_DigitalSignageGUI : Due_DigitalSignageBaseGUI
    {

        static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_DigitalSignageGUI));
        /// <summary>
        /// Set after the first subscription, so repeated Preview commands do not attach the handler
        /// again and cause one navigation per duplicate subscription.
        /// </summary>
        bool _boundToManager = false;
        public Due_DigitalSignageGUI()
        {
            InitializeComponent();
        }

        delegate void MyDelegate();

        protected override void ApplyUXRules(Due_UXMode mode)
        {
            base.ApplyUXRules(mode);
        }

        protected override void UpdateGuiAsVisible()
        {
            
        }

        protected override void UpdateGuiAsInvisible()
        {

        }

        [Due_CommandDelegate("Preview")]
        public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
        {
            // Dispatcher.Invoke runs the delegate synchronously, so the subscription has been
            // attempted before Execute returns.
            Dispatcher.Invoke(new MyDelegate(() =>
                {
                    try
                    {
                        if(!_boundToManager)
                        {
                            DigitalSignageWpfPlugin.UpdateGui += new EventHandler<Due_DigitalSignageEventArgs>(DigitalSignageWpfPlugin_UpdateGui);
                            _boundToManager = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Due.Utils.Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia degli aggiornamenti pendenti", ex);

                    }
                })
                );
            // Returns true even when subscribing failed, because that exception is caught inside
            // the delegate.
            return true;
        }

        void DigitalSignageWpfPlugin_UpdateGui(object sender, Due_DigitalSignageEventArgs e)
        {
            // A null event, value or URI is ignored silently and leaves the current page shown.
            if (e == null || e.Value == null || e.Value.PageUri == null) return;
            try
            {
                // If the local path names no existing file, WB1 keeps its current page.
                if (System.IO.File.Exists(e.Value.PageUri.LocalPath))
                {
                    WB1.Navigate(e.Value.PageUri.AbsoluteUri);
                }
            }
            catch (Exception ex)
            {
                Due.Utils.Due_WPFUtils.GuiErrorMessageBox(_log, "Errore visualizzazione", "Impossibile visualizzare correttamente la digital signage", ex);

            }
        }
    }
}
