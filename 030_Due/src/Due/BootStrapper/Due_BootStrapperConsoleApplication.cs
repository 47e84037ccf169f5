using System;
using System.Diagnostics;
using log4net;

using Due.Sys;
using Due.Errors;
using Due.Windows.Forms;
using Due.Data;
using Due.UpgradeServer.Proxy;

namespace Due.BootStrapper
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public class Due_BootStrapperConsoleApplication : Due.Sys.Due_BaseWpfApplication
	{
		#region Constants
		private static readonly ILog _log = LogManager.GetLogger(typeof(Due_BootStrapperConsoleApplication));
		#endregion

		#region Protected properties
		protected override bool NoGuiDefault
		{
			get
			{
                return true;
			}
		}

		protected override bool NeedsDbConnection
		{
			get
			{
				return false;
			}
		}

		protected override bool MustExecuteWorkFlowDefault
		{
			get
			{
				return true;
			}
		}
		#endregion

		#region Overridable members
		protected override void InitializeBaseServices()
		{
			base.InitializeBaseServices();
			Due_ManagersPool.AddManager(new Due.ApplicationInfo.Due_SoftwareInstanceInfoManager());
			Due_ManagersPool.AddManager(new Due_UpgradeServerProxyManager());
			Due_ManagersPool.AddManager(new Due.Crypto.Due_CryptographyManager());
			Due_ManagersPool.AddManager(new Due.ApplicationInfo.Due_SpecificSoftwareInfoManager());
			Due_ManagersPool.AddManager(new Due_SqlServerInfoManager());
			Due_ManagersPool.AddManager(new Due_SqlServerBackupRestoreManager());
			Due_ManagersPool.AddManager(new Due_SqlScriptsManager());
			Due_ManagersPool.AddManager(new Due.Compression.Due_CompressionManager());
		}

        protected override void InitializeSettings()
        {
            Due_SettingsHandler.Initialize(EvreVia.Properties.Settings.Default);
        }

        protected override Due_BaseWorkFlow GetNewWorkFlow()
        {
            return new Due_BootStrapperWorkFlow();
        }

        protected override void EnsureDueEntities()
        {
            if (this.ConnectionManager == null)
            {
                throw new InvalidOperationException("Cannot initialize DueEntities without a valid connection manager");
            }
            var cnn = this.EnsureValidEntityConnectionManager(typeof(Due_EntitiesDM));
            if (cnn is System.Data.EntityClient.EntityConnection == false)
            {
                throw new InvalidOperationException("Cannot initialize DueEntities without a valid entity connection");
            }
        }

		protected override void SafePopulateErrorReportWithCompanyInfo(Due_ErrorReport report)
		{
			try
			{
				using(var ctx = new Due_EntitiesDM(ConnectionManager.GetNewEntityConnection(typeof(Due_EntitiesDM))))
				{
					report.Instance.CompanyName = ctx == null ? null : ctx.GetSettingValue("RagioneSociale");
					report.Instance.CompanyBusinessCode = ctx == null ? null : ctx.GetSettingValue("PartitaIva");
					report.Instance.CompanyContactEmail = ctx == null ? null : ctx.GetSettingValue("Email");
					report.Instance.CompanyContactPhone = ctx == null ? null : ctx.GetSettingValue("Telefono");
				}
			}
			catch(Exception ex)
			{
				_log.Error("Error acquiring application instance info for current company", ex);
			}
		}

		protected override Due_AutoComposableWindow GetNewMainWindow(Due_AutoComposableWindowInitializationMode initializationMode)
		{
			return null;
		}
		#endregion

		[STAThread()]
		[DebuggerNonUserCode()]
		public static void Main()
		{
            Due_BootStrapperConsoleApplication app = new Due_BootStrapperConsoleApplication();
            app.Run();
		}
	}
}
