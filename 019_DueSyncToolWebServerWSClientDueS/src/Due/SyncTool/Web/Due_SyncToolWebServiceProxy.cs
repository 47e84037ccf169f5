using System;
using Due.Sys;
using FenreTix.Classes.Web;
using Due.Data;
using Due.Utils;

namespace Due.SyncTool.Web {
	/// <summary>
	/// Compatibility failures surface as Due_VersionsComparisionException; the null-result case
	/// carries no comparison, the incompatible case carries a copied one.
	/// </summary>
	public sealed class Due_SyncToolWebServiceProxy : MITEBEX_BaseWebServiceProxy<Due_SyncToolWebServerWSClient.Due_SyncToolWS.Due_SyncToolWS> {
		#region creatore
		/// <summary>
		/// Remoting.
		/// </summary>
		/// <param name="url">Url.</param>
		/// <param name="timeout">Timeout di connessione.</param>
		public Due_SyncToolWebServiceProxy(string url, int timeout)
			: base(url, timeout) {
		}
		#endregion

		/// <summary>
		/// Funzione che restituisce il manager del DB Version.
		/// </summary>
		/// <value>DbVersionManager.</value>
		public Due_DbVersionManager DbVersionManager {
			// Each access asks the managers pool again, so the property may return null when no
			// manager is registered.
			get {
				return Due_ManagersPool.GetManager<Due_DbVersionManager>();
			}
		}

		/// <summary>
		/// Funzione che restituisce il manager del Components Version.
		/// </summary>
		/// <value>Components Version Manager.</value>
		public Due_ComponentsVersionManager ComponentsVersionManager {
			get {
				return Due_ManagersPool.GetManager<Due_ComponentsVersionManager>();
			}
		}

		/// <summary>
		/// Effettua il controllo di compatibilit&agrave; tra client e server.
		/// Se il controllo fallisce viene lanciata una Due_VersionsComparisionException.
		/// </summary>
		public void CheckCompatibility() {
			Due_SyncToolWebServerWSClient.Due_SyncToolWS.Due_VersionsComparision comparisation;
			Due_VersionsComparision clientVersion;

			// verifico se ho un manager per effettuare il confronto
			if (DbVersionManager == null)
				throw new InvalidOperationException("Cannot check compatibility without a valid DB Version Manager");

			// The checksum is sent as a string; the server decides compatibility from it, and a
			// null result means it could not decide.
			comparisation = Service.GetDatabaseCompatibility(ComponentsVersionManager.GetIncrementalVersionChecksum().ToString());

			if (comparisation == null)
				throw new Due_VersionsComparisionException(2347892345345L,
													"Cannot determine client compatibility with server",
													null);

			if (!comparisation.AreVersionsCompatible) {
				// ricreo l'oggetto sul client copiando tutti i campi
				clientVersion = new Due_VersionsComparision();
				// The service returns its own proxy-generated comparison type, so its properties
				// are copied into the client-side type that the exception carries.
				Due_ReflectionUtils.CopyProperties(comparisation, clientVersion);

				throw new Due_VersionsComparisionException(3464782341454L,
													comparisation.Description,
													clientVersion);
			}
		}
	}
}
