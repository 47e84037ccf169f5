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
    /// Due_DueCoreManualSendErrorFeedGui
    /// </summary>
    [GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    [ExportAttribute(typeof(Due.Sys.Wpf.Due_DueCoreManualSendErrorFeedGui))]
    [ExportMetadata("GuiType", "WPF")]
    [ExportMetadata("Group0", "Settings")]
    [ExportMetadata("Group1", "System")]
    [ExportMetadata("SmallIconUri", "pack://application:,,,/Due_PluginDueCoreEnvironment;component/Res/Images/DueCoreMa" +
        "nualSendErrorFeed.png")]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class Due_DueCoreManualSendErrorFeedGui : Due_UserWpfControl, System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Grid RootGrid;
        
        internal System.Windows.Controls.GroupBox ErrosManagerGB;
        
        internal System.Windows.Controls.TextBox TitleTB;
        
        internal System.Windows.Controls.TextBox MessageTB;
        
        internal System.Windows.Controls.TextBox ExtendedMessageTB;
        
        internal System.Windows.Controls.StackPanel CommandsPNL;
        
        internal System.Windows.Controls.Button SaveBTN;
        
        private bool _contentLoaded;

        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_DueCoreManualSendErrorFeedGui));

		private delegate void MyDelegate();	

		public Due_DueCoreManualSendErrorFeedGui()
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
		
		
		[Due_CommandDelegateAttribute("TestErrorsManager")]
		public object TestErrorsManager(object caller, Due_GuiCommandDefinition commandDefinition, Hashtable parameters)
		{
		    this.Dispatcher.Invoke(new MyDelegate(() =>
			{
				return;
			}), new object[0]);

			return true;
		}

		private void SendBTN_Click(object sender, RoutedEventArgs e)
		{
			try
			{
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

                var errorDescriptor = new Due_ErrorDescriptor 
				{
                    Title = TitleTB.Text,
                    Message = MessageTB.Text,
                    ExtendedMessage = ExtendedMessageTB.Text,
                };

                CurrentApplication.SendToErrorsServer(errorDescriptor, true);
			}
			catch (Exception ex)
			{
				Due_WPFUtils.GuiErrorMessageBox(_log, "Errore di invio segnalazione", "Impossibile inviare una segnalazione tramite le impostazioni correnti", ex);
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
            System.Uri resourceLocater = new System.Uri("/Due_PluginDueCoreEnvironment;component/due/sys/due_duecoremanualsenderrorfee" +
                    "dgui.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\Due\sys\Due_DueCoreManualSendErrorFeedGUI.xaml"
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
            this.TitleTB = ((System.Windows.Controls.TextBox)(target));
            return;
            case 4:
            this.MessageTB = ((System.Windows.Controls.TextBox)(target));
            return;
            case 5:
            this.ExtendedMessageTB = ((System.Windows.Controls.TextBox)(target));
            return;
            case 6:
            this.CommandsPNL = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 7:
            this.SaveBTN = ((System.Windows.Controls.Button)(target));
            
            #line 41 "..\..\..\Due\sys\Due_DueCoreManualSendErrorFeedGUI.xaml"
            this.SaveBTN.Click += new System.Windows.RoutedEventHandler(this.SendBTN_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
