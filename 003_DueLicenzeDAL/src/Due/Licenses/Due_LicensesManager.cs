using System;
using System.Linq;
using Due.Data;
using Due.Sys;
using Due_LicenzeDAL;
using Due.Utils;

namespace Due.Licenses
{
	/// <summary>
	/// Responsabile della gestione delle licenze di prodotti software da parte dei clienti.
	/// </summary>
	public class Due_LicensesManager : Due_BaseManager
	{
		// Riferimento allo strumento di accesso ai dati (lazy)
		private Due_IDbConnectionProvider _lazyConnectionProvider;
		/// <summary>
		/// The provider is fetched from the pool lazily, the same way as in
		/// Due_LicensedCustomersManager.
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
		/// Restituisce un oggetto contenenti le informazioni relative alla licenza di un dato cliente.
		/// </summary>
		/// <param name="customerId">L'ID del clinente.</param>
		/// <param name="licenseKey">La chiave di licenza.</param>
		/// <returns>Le informazioni sulla licenza o <c>null</c> se la licenza non è stata trovata.</returns>
		public Due_LicenseInfo GetLicenseInfo(int customerId, string licenseKey)
		{
			// Zero passes this check; only negative IDs are rejected here.
			if (customerId < 0) {
				throw new ArgumentException("Cannot get license info for an invalid customer ID", "customerId");
			}
			// Null and content-less keys are rejected before any connection is opened.
			if (!licenseKey.HasContent()) {
				throw new ArgumentException("Cannot get license info for an invalid license key", "licenseKey");
			}

			if (ConnectionProvider == null) {
				throw new InvalidOperationException("Cannot get license info without a valid connection provider");
			}

			// The three entity sets are only query sources. Nothing is read from the database
			// until FirstOrDefault runs.
			using (LicenzeEntities contesto = new LicenzeEntities(ConnectionProvider.GetNewConnection() as System.Data.EntityClient.EntityConnection)) {
				var prodotti = contesto.tblSoftwares;
				var versioni = contesto.tblVersioniSoftwares;
				var licenze = contesto.tblLicenzeAttivates;


				// The inner join keeps only licenses whose product exists in tblSoftwares. A
				// license with no product row therefore returns null, just like a wrong key or
				// customer.
				return (from jp in
							(from s in prodotti
							 join al in licenze on s.idSoftware equals al.idSoftware
							 where al.chiaveLicenza == licenseKey && al.idCliente == customerId
							 select new
							 {
								 s,
								 al
							 }
							 )
							select new Due_LicenseInfo()
							{
								// The version comes from the activated license row, so it reflects
								// the last value written by SetCustomerProductVersion.
								Id = jp.al.idLicenza,
								CustomerId = jp.al.idCliente,
								CustomerCompanyName = jp.al.RagioneSocialeCliente,
								ProductId = jp.al.idSoftware,
								ProductName = jp.s.Descrizione,
								ProductDescription = jp.s.DesLicenza,
								LicenseKey = jp.al.chiaveLicenza,
								VersionMajor = jp.al.Major,
								VersionMinor = jp.al.Minor,
								VersionBuild = jp.al.Build,
								VersionRevision = jp.al.Revision
							}).FirstOrDefault();
			}
		}
	}
}
