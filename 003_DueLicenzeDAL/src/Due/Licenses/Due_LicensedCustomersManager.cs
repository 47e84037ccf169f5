using System;
using System.Collections.Generic;
using System.Linq;
using Due.ApplicationInfo;
using Due.Data;
using Due.Sys;
using Due_LicenzeDAL;

namespace Due.Licenses
{
	/// <summary>
	/// Responsabile delle informazioni relative alle versioni di software rilasciate ad un cliente.
	/// Il software è identificato da un numero intero che identifica univocamente il prodotto sw all'interno del DB del ManagEng.
	/// </summary>
	public class Due_LicensedCustomersManager : Due_BaseManager
	{
		/// <summary>
		/// Logger shared by all instances; only the two update methods write debug entries to it.
		/// </summary>
		private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_LicensedCustomersManager));

		// Riferimento allo strumento di accesso ai dati (lazy)
		private Due_IDbConnectionProvider _lazyConnectionProvider;
		/// <summary>
		/// The provider is fetched from the managers pool on first use and then reused. If the pool
		/// returns null, the next access asks the pool again.
		/// </summary>
		private Due_IDbConnectionProvider ConnectionProvider {
			get {
				if (_lazyConnectionProvider == null) {
					_lazyConnectionProvider = Due_ManagersPool.GetManager<Due_ConnectionManager>();
				}
				return _lazyConnectionProvider;
			}
		}

		/// <summary>
		/// Restituisce le informazioni sulla licenza di un'installazione, cercata per la sua chiave di licenza.
		/// </summary>
		/// <param name="softwareInstanceInfo">Le informazioni dell'installazione.</param>
		/// <returns>Le informazioni sulla licenza o <c>null</c> se la licenza non è stata trovata.</returns>
		public Due_LicenseInfo GetLicenseInfo(Due_SoftwareInstanceInfo softwareInstanceInfo)
		{
			if (softwareInstanceInfo == null) {
				throw new ArgumentNullException("softwareInstanceInfo", "Cannot get license info without a software instance info");
			}
			if (!Due.Utils.Due_StringUtils.HasContent(softwareInstanceInfo.LicenseKey)) {
				throw new ArgumentException("Cannot get license info for an invalid license key", "softwareInstanceInfo");
			}
			if (ConnectionProvider == null) {
				throw new InvalidOperationException("Cannot get license info without a valid connection provider");
			}
			Due_LicensesManager licensesManager = Due_ManagersPool.GetManager<Due_LicensesManager>();
			if (licensesManager == null) {
				throw new InvalidOperationException("Cannot get license info without a valid Licenses Manager");
			}

			// The customer is the one the key was activated for; the license itself is then read
			// as for any customer and key.
			int? customerId;
			using (LicenzeEntities contesto = new LicenzeEntities(ConnectionProvider.GetNewConnection() as System.Data.EntityClient.EntityConnection)) {
				customerId = (from al in contesto.tblLicenzeAttivates
							  where al.chiaveLicenza == softwareInstanceInfo.LicenseKey
							  select (int?)al.idCliente).FirstOrDefault();
			}
			if (customerId == null) {
				return null;
			}
			return licensesManager.GetLicenseInfo(customerId.Value, softwareInstanceInfo.LicenseKey);
		}

		/// <summary>
		/// Restituisce le informazioni relative alle versioni di software distribuite ad un determinato cliente.
		/// </summary>
		/// <param name="customerId">Il codice identificativo del cliente.</param>
		/// <returns>La lista delle informazioni relative alle versioni di software distribuite al cliente.</returns>
		public List<tblVersioniSoftwareDistribuibiliAClienti> GetDistributableVersionsByCustomer(int customerId)
		{
			// The "as" cast yields null if the provider's connection is not an EntityConnection.
			// The context owns the connection and is disposed when the using block ends.
			using (LicenzeEntities contesto = new LicenzeEntities(ConnectionProvider.GetNewConnection() as System.Data.EntityClient.EntityConnection)) {

				// ToList runs the query before the context is disposed, so callers get loaded
				// entities rather than a deferred query. An unknown customer gives an empty list,
				// not null.
				return (from d in contesto.tblVersioniSoftwareDistribuibiliAClienti
						where d.idCliente == customerId
						select d).ToList();
			}
		}

		/// <summary>
		/// Restituisce le informazioni relative alle versioni di software distribuite ad un determinato cliente.
		/// </summary>
		/// <param name="customerId">Il codice identificativo del cliente.</param>
		/// <param name="productId">Il codice identificativo del prodotto software.</param>
		/// <returns>La lista delle informazioni relative alle versioni di software distribuite al cliente per il determinato software.</returns>
		public List<tblVersioniSoftwareDistribuibiliAClienti> GetDistributableVersionsByCustomer(int customerId, int productId)
		{
			using (LicenzeEntities contesto = new LicenzeEntities(ConnectionProvider.GetNewConnection() as System.Data.EntityClient.EntityConnection)) {

				// Filters on both customer and product. An empty list means no distributable
				// version is recorded for that pair.
				return (from d in contesto.tblVersioniSoftwareDistribuibiliAClienti
						where d.idCliente == customerId && d.idSoftware == productId
						select d).ToList();
			}
		}

		/// <summary>
		/// Imposta la versione del prodotto software in uso presso il cliente.
		/// </summary>
		/// <param name="customerId">Il codice identificativo del cliente.</param>
		/// <param name="productId">Il codice identificativo del prodotto software.</param>
		/// <param name="productVersion">La versione del prodotto software.</param>
		public void SetCustomerProductVersion(int customerId, int productId, Version productVersion)
		{
			// The arguments are validated before any database access, so invalid input never opens
			// a connection.
			Due_SoftwareUtils.CheckCustomerId(customerId, "set the customer product version");
			Due_SoftwareUtils.CheckProductId(productId, "set the customer product version");
			Due_SoftwareUtils.CheckVersion(productVersion, "set the customer product version");

			// Reading the property already asks the pool, so this check only catches a pool that
			// returned no provider.
			if (ConnectionProvider == null) {
				throw new InvalidOperationException("Cannot get license info without a valid connection provider");
			}

			_log.DebugFormat("Setting customer product version fro customer id {0}, product id {1} and product version {2}",
				customerId, productId, productVersion);

			// Every activated license of the customer for the product is updated, not just one. If
			// there are none, SaveChanges writes nothing and no error is raised.
			using (LicenzeEntities contesto = new LicenzeEntities(ConnectionProvider.GetNewConnection() as System.Data.EntityClient.EntityConnection)) {
				var setItems = from al in contesto.tblLicenzeAttivates
							   where al.idCliente == customerId && al.idSoftware == productId
							   select al;
				setItems.ToList().ForEach(l => {
					l.Major = productVersion.Major;
					l.Minor = productVersion.Minor;
					// Version.Build and Version.Revision are -1 when they are unset. For example,
					// version 2.1 is stored as 2, 1, -1, -1.
					l.Build = productVersion.Build;
					l.Revision = productVersion.Revision;
				});
				// A single SaveChanges call commits all the edited rows together.
				contesto.SaveChanges();
			}
		}

		/// <summary>
		/// Segna che l'installer di un prodotto per il clilente è stato scaricato.
		/// </summary>
		/// <param name="customerId">Il codice identificativo del cliente.</param>
		/// <param name="productId">Il codice identificativo del prodotto software.</param>
		/// <param name="productVersion">La versione del prodotto software.</param>
		public void NotifyInstallerDownloadCompletion(int customerId, int productId, Version productVersion)
		{
			Due_SoftwareUtils.CheckCustomerId(customerId, "notify the download completion");
			Due_SoftwareUtils.CheckProductId(productId, "notify the download completion");
			Due_SoftwareUtils.CheckVersion(productVersion, "notify the download completion");

			if (ConnectionProvider == null) {
				throw new InvalidOperationException("Cannot get license info without a valid connection provider");
			}

			_log.DebugFormat("Notifying product package download completion for customer id {0}, product id {1} and product version {2}",
				customerId, productId, productVersion);

			using (LicenzeEntities contesto = new LicenzeEntities(ConnectionProvider.GetNewConnection() as System.Data.EntityClient.EntityConnection)) {
				// The version must match all four parts exactly. For example, 2.1 (Build and
				// Revision -1) does not match a row stored as 2.1.0.0.
				var setItems = from al in contesto.tblVersioniSoftwareDistribuibiliAClienti
							   where al.idCliente == customerId && al.idSoftware == productId &&
							   al.Major == productVersion.Major &&
							   al.Minor == productVersion.Minor &&
							   al.Build == productVersion.Build &&
							   al.Revision == productVersion.Revision
							   select al;
				// Every matching row is flagged. Calling this again leaves the flag true, so
				// repeating it has no further effect.
				setItems.ToList().ForEach(l => {
					l.IsDownloaded = true;
				});
				contesto.SaveChanges();
			}
		}
	}
}
