/*
 * Provides shared plumbing for the upgrade web services: health-check web methods, manager
 * accessors and download-tracking helpers. Each manager is fetched from the manager pool on first
 * access and cached in a per-instance field. A null result is not cached, so the next access asks
 * the pool again. The Track overloads fill a missing version or URL with null and add the caller's
 * IP address from the current HTTP request.
 */
using System;
using System.Web.Services;
using Due.Licenses;
using Due.Sys;
using Due.UpgradeServer.DownloadTracking;
using Due.Web.WS;
using System.Web;

namespace Due.UpgradeServer.WS
{
	public abstract class Due_UpgradeServerBaseService : Due_BaseWS
	{
		#region  Versione del servizio

		[WebMethod]
		public bool IsWorking()
		{
			// Always true: a successful reply shows only that the service is hosted and answering.
			return true;
		}

		[WebMethod]
		public int GetVersion()
		{
			return Due.ApplicationInstaller.Version.Current();
		}

		#endregion

		#region Proprietà

        protected Due_UpgradeServerManager UpgradeServerManager
		{
			get
			{
                // The derived services test this property for null, so a pool that returns null
                // makes them throw instead of failing later.
                if (_lazyServerManager == null)
                    _lazyServerManager = Due_ManagersPool.GetManager<Due_UpgradeServerManager>();

                return _lazyServerManager;
			}
		}
        Due_UpgradeServerManager _lazyServerManager;

        protected Due_LicensesManager LicensesManager
		{
			get {
                if (_lazyLicensesManager == null)
                    _lazyLicensesManager = Due_ManagersPool.GetManager<Due_LicensesManager>();

                return _lazyLicensesManager;
			}
		}
        Due_LicensesManager _lazyLicensesManager;

        protected Due_DownloadTrackingManager DownloadTrackingManager
		{
			get
			{
                if (_lazyDownloadTrackingManager == null)
                    _lazyDownloadTrackingManager = Due_ManagersPool.GetManager<Due_DownloadTrackingManager>();

                return _lazyDownloadTrackingManager;
			}
		}
        Due_DownloadTrackingManager _lazyDownloadTrackingManager;

		protected string ClientIpAddress
		{
			// HttpContext.Current is set only while an HTTP request is being handled, so this
			// property and every Track overload depend on a live request.
			get { return HttpContext.Current.Request.UserHostAddress; }
		}

		#endregion

        #region Metodi di supporto

		protected void Track(DateTime timestamp, string name, Version version, string url)
		{
			DownloadTrackingManager.Track(ClientIpAddress, timestamp, name, version, url);
		}

		protected void Track(DateTime timestamp, string name, Version version)
		{
			DownloadTrackingManager.Track(ClientIpAddress, timestamp, name, version, null);
		}

		protected void Track(DateTime timestamp, string name, string url)
		{
			DownloadTrackingManager.Track(ClientIpAddress, timestamp, name, null, url);
		}

		/// <summary>
		/// This form logs only the name, with both version and URL passed as null.
		/// </summary>
		protected void Track(DateTime timestamp, string name)
		{
			DownloadTrackingManager.Track(ClientIpAddress, timestamp, name, null, null);
		}

        #endregion
	}
}
