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
    using System.Windows.Shapes;
    
    
    /// <summary>
    /// Due_DueCoreEnvironmentConfigGUI
    /// </summary>
    [GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginDueCoreEnvironment;component/Res/Images/DueCoreEn" +
        "vironment.png")]
    [ExportMetadata("GuiType", "WPF")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ExportAttribute(typeof(Due.Sys.Wpf.Due_DueCoreEnvironmentConfigGUI))]
    [ExportMetadata("Group0", "Settings")]
    [ExportMetadata("Group1", "System")]
    public sealed class Due_DueCoreEnvironmentConfigGUI : Due_UserWpfControl, System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Grid RootGrid;
        
        internal System.Windows.Controls.GroupBox PathsGB;
        
        internal Windows.Wpf.Due_FileSystemPathExplorer BaseFolderFSPE;
        
        internal Windows.Wpf.Due_FileSystemPathExplorer DataFolderFSPE;
        
        internal Windows.Wpf.Due_FileSystemPathExplorer ReportsFolderFSPE;
        
        internal Windows.Wpf.Due_FileSystemPathExplorer HelpFolderFSPE;
        
        internal System.Windows.Controls.GroupBox MiscGB;
        
        internal System.Windows.Controls.Label StartupParametersLBL;
        
        internal System.Windows.Controls.CheckBox MinimizeApplicationOnCloseByWindowButtonCB;
        
        internal System.Windows.Controls.CheckBox MinimizeToSysTrayCB;
        
        internal System.Windows.Controls.StackPanel LoggingSP;
        
        internal System.Windows.Controls.CheckBox MemoryTrackingManagerCB;
        
        internal System.Windows.Controls.StackPanel CommandsPNL;
        
        internal System.Windows.Controls.Button SaveBTN;
        
        private bool _contentLoaded;

        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_DueCoreEnvironmentConfigGUI));

		private delegate void MyDelegate();	

		public Due_DueCoreEnvironmentConfigGUI()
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

        public Due_MemoryTrackingManager MemoryTrackingManager
        {
	        get
	        {
		        return Due_ManagersPool.GetManager<Due_MemoryTrackingManager>();
	        }
        }

        public Due_DueCoreEnvironmentManager DueCoreEnvironmentManager
        {
            get
            {
                var manager = Due_ManagersPool.GetManager<Due_DueCoreEnvironmentManager>();
                if (manager == null)
                    manager = Due_ManagersPool.AddManager(new Due_DueCoreEnvironmentManager());
                return manager;
            }
        }
		[Due_CommandDelegateAttribute("Execute")]
		public object Execute(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
		{
		    this.Dispatcher.Invoke(new MyDelegate(() => { 
				try
				{
                    MemoryTrackingManagerCB.DataContext = MemoryTrackingManager;
                    LoggingSP.DataContext = CurrentApplication;
					BaseFolderFSPE.Caption = "Path di base:";
					BaseFolderFSPE.FileSystemPath = CurrentApplication.ApplicationFolderFullName;
					DataFolderFSPE.Caption = "Path dei dati:";
					DataFolderFSPE.FileSystemPath = CurrentApplication.DataFolderFullName;
					ReportsFolderFSPE.Caption = "Path dei reports:";
					ReportsFolderFSPE.FileSystemPath = CurrentApplication.ReportsFolderFullName;
					HelpFolderFSPE.Caption = "Path degli help:";
					HelpFolderFSPE.FileSystemPath = CurrentApplication.HelpFolderFullName;
					StartupParametersLBL.Content = CurrentApplication.StartupParametersString;
					MinimizeApplicationOnCloseByWindowButtonCB.DataContext = DueCoreEnvironmentManager;
					MinimizeToSysTrayCB.DataContext = DueCoreEnvironmentManager;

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
                Windows.Forms.Due_SettingsHandler.SaveFromManagersAndReload();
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
            System.Uri resourceLocater = new System.Uri("/Due_PluginDueCoreEnvironment;component/due/sys/due_duecoreenvironmentconfigg" +
                    "ui.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Due\sys\Due_DueCoreEnvironmentConfigGUI.xaml"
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
            this.PathsGB = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 3:
            this.BaseFolderFSPE = ((Windows.Wpf.Due_FileSystemPathExplorer)(target));
            return;
            case 4:
            this.DataFolderFSPE = ((Windows.Wpf.Due_FileSystemPathExplorer)(target));
            return;
            case 5:
            this.ReportsFolderFSPE = ((Windows.Wpf.Due_FileSystemPathExplorer)(target));
            return;
            case 6:
            this.HelpFolderFSPE = ((Windows.Wpf.Due_FileSystemPathExplorer)(target));
            return;
            case 7:
            this.MiscGB = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 8:
            this.StartupParametersLBL = ((System.Windows.Controls.Label)(target));
            return;
            case 9:
            this.MinimizeApplicationOnCloseByWindowButtonCB = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 10:
            this.MinimizeToSysTrayCB = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 11:
            this.LoggingSP = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 12:
            this.MemoryTrackingManagerCB = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 13:
            this.CommandsPNL = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 14:
            this.SaveBTN = ((System.Windows.Controls.Button)(target));
            
            #line 46 "..\..\..\Due\sys\Due_DueCoreEnvironmentConfigGUI.xaml"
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
