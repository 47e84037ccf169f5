/*
 * Lists the states a license can take within a product order. A license starts as not yet asked,
 * moves to awaiting the customer's answer, and ends rejected or confirmed by the customer, or
 * cancelled by the reseller or the developer.
 */
using System.IO.Compression;

using FenreTix.Classes.Utils;
using FenreTix.Classes.Security;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Services;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Business;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Security;
using FenreTix.Classes.RelationalContents;


namespace FenreTix.Classes.Products{
		/// <summary>
		/// definisce lo stato ordine
		/// </summary>
		public enum MITEBEX_ProductOrderLicenseStatus{
			/// <summary>
			/// Numbering starts at 1, so an uninitialized field of this enum holds 0, which matches
			/// none of the named states.
			/// </summary>
			NotYetAskedToCostumer=1,
			AskedAndWaitingForCustomerConfirmation=2,
			RejectedByCustomer=3,
			ConfirmedByCustomer=4,
			CanceledByReseller=5,
			CanceledByDeveloper=6
		}
}
