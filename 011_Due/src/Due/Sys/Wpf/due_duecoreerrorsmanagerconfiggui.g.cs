#pragma warning disable 1591

namespace Due.Sys.Wpf {
    using Due;
    using Due.Utils;
    using log4net;
    using System;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Due_DueCoreErrorsManagerConfigGui
    /// </summary>
    [GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    [ExportAttribute(typeof(Due.Sys.Wpf.Due_DueCoreErrorsManagerConfigGui))]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Settings")]
    [ExportMetadata("Group1", "System")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginDueCoreEnvironment;component/Res/Images/DueCoreEr" +
        "rorsManager.png")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class Due_DueCoreErrorsManagerConfigGui : Due_UserWpfControl, System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Grid RootGrid;
        
        internal System.Windows.Controls.GroupBox ErrosManagerGB;
        
        internal System.Windows.Controls.CheckBox IsEnabledCB;
        
        internal System.Windows.Controls.PasswordBox ErrorsServerPwdTB;
        
        internal System.Windows.Controls.StackPanel CommandsPNL;
        
        internal System.Windows.Controls.Button SaveBTN;
        
        private bool _contentLoaded;

        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_DueCoreErrorsManagerConfigGui));

		private delegate void MyDelegate();	

		public Due_DueCoreErrorsManagerConfigGui()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// ToString: Restituisce una rappresentazione sottoforma di stringa di questo oggetto
		/// </summary>		
		public override string ToString()
		{
			return DisplayName;
		}

		/// <summary>
		/// Restituisce il plugin di ambiente dal gestore dei plugin
		/// </summary>
		public Due_DueCoreEnvironmentWpfPlugin EnvironmentWpfPlugin
		{
			get
			{
				return PluginsManager.GetPlugin<Due_DueCoreEnvironmentWpfPlugin>();
			}
		}
		
		
		[Due_CommandDelegateAttribute("ConfigErrorsManager")]
		public object ConfigErrorsManager(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
		{
		    this.Dispatcher.Invoke(new MyDelegate(() =>
			{
				try
				{
					ErrosManagerGB.DataContext = ErrorsManager;
                    ErrorsServerPwdTB.Password = ErrorsManager.ErrorReportsWebServicePwd;
				}
				catch (Exception ex)
				{
					Due_WPFUtils.GuiErrorMessageBox(_log, "Errore inizializzazione", "Impossibile visualizzare correttamente l'interfaccia utente", ex);
				}
			}), new object[0]);

			return true;
		}

        private void SaveBTN_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ErrorsManager.ErrorReportsWebServicePwd = ErrorsServerPwdTB.Password;
                Windows.Forms.Due_SettingsHandler.SaveFromManagersAndReload();

                var diagnostics = ErrorsManager.GetDiagnostics();
			    if (diagnostics == null)
			    {
                    MessageBox.Show("Nessuna diagnosi disponibile", "Errore diagnosi");
                    return;
			    }

				if (!diagnostics.IsValid)
				{
                    MessageBox.Show(diagnostics.Description, "Errore parametri");
                    return;
				}

            }
			catch (Exception ex)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di salvataggio impostazioni", "Impossibile salvare correttamente le impostazioni", ex);
			}
		}

       
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [DebuggerNonUserCode()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Due_PluginDueCoreEnvironment;component/due/sys/due_duecoreerrorsmanagerconfigg" +
                    "ui.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Due\sys\Due_DueCoreErrorsManagerConfigGUI.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.RootGrid = ((System.Windows.Controls.Grid)(target));
            return;
            case 2:
            this.ErrosManagerGB = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 3:
            this.IsEnabledCB = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 4:
            this.ErrorsServerPwdTB = ((System.Windows.Controls.PasswordBox)(target));
            return;
            case 5:
            this.CommandsPNL = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 6:
            this.SaveBTN = ((System.Windows.Controls.Button)(target));
            
            #line 46 "..\..\..\Due\sys\Due_DueCoreErrorsManagerConfigGUI.xaml"
            this.SaveBTN.Click += new System.Windows.RoutedEventHandler(this.SaveBTN_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
