using System;
using Due.Sys;

namespace Due.Licenses
{
	/// <summary>
	/// Fornisce le informazioni relative ad una licenza di un cliente.
	/// </summary>
	[Serializable]
	public sealed class Due_LicenseInfo : Due_VersionedItem, Due_IHasId, Due_IHasId<int>
	{
		/// <summary>
		/// Recupera o assegna l'ID della licenza.
		/// </summary>
		public int Id { get; set; }

		/// <summary>
		/// Recupera o assegna l'ID del cliente che ha la licenza.
		/// </summary>
		public int CustomerId { get; set; }

		/// <summary>
		/// Recupera o assegna il codice del software per cui è valida la licenza.
		/// </summary>
		public int ProductId { get; set; }

		/// <summary>
		/// Recupera o assegna il nome del software associato alla licenza.
		/// </summary>
		public string ProductName { get; set; }

		/// <summary>
		/// Recupera o assegna il nome della società cliente che ha la licenza.
		/// </summary>
		public string CustomerCompanyName { get; set; }

		/// <summary>
		/// Recupera o assegna la descrizione del software associato alla licenza.
		/// </summary>
		public string ProductDescription { get; set; }

		/// <summary>
		/// Recupera o assegna la chiave di licenza.
		/// </summary>
		public string LicenseKey { get; set; }

		/// <summary>
		/// Restituisce una rappresentazione in forma di stringa dell'oggetto corrente.
		/// </summary>
		/// <returns>Una stringa che rappresenta l'oggetto corrente.</returns>
		public override string ToString()
		{
			// The version text comes from the Due_VersionedItem base class. Null product, key or
			// company values appear as empty text in the result.
			return string.Format("{0} (rel. {1}) with license key '{2}' for customer '{3}'",
								ProductName, 
								base.ToString(),
								LicenseKey,
								CustomerCompanyName);
		}
	}
}
