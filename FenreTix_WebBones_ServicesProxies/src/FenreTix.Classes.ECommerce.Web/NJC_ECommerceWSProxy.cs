using System;
using System.Xml;

using FenreTix.Classes.Web;

namespace FenreTix.Classes.ECommerce.Web
{
	/// <summary>
	/// Contains the methods for the ECommerce transactions web service client
	/// </summary>
	public class NJC_ECommerceWSProxy : MITEBEX_BaseWebServiceProxy<FenreTix_WebBones_ECommerce_ServicesProxy.ECommerceRelationalWebService.Classes_Transactions.ECommerceWS_Transactions>
	{
		/// <summary>
		/// Create a new instance of NJC_ECommerceWSProxy with the specified params to contact the ECommerceWS_Transactions web service.
		/// </summary>
		public NJC_ECommerceWSProxy(string url, int timeout) : base(url, timeout)
		{}

		/// <summary>
		/// Check if the caller is well authenticated
		/// </summary>
		/// <returns>bool true if authenticated</returns>
		public bool IsAuthenticated()
		{
			return Service.IsAuthenticated();
		}

		/// <summary>
		/// Returns the codes of the transactions created from the given date, as a comma separated string
		/// </summary>
		public string GetAllTransactionsCodesFromDateCsv(DateTime fromDate)
		{
			return Service.GetAllTransactionsCodesFromDateCsv(fromDate);
		}

		/// <summary>
		/// Returns the XML document of the transaction with the given code, or null if the service returns nothing
		/// </summary>
		public XmlDocument GetTransactionDom(string transactionCode)
		{
			XmlElement xe = Service.GetTransactionDom(transactionCode);

			if (xe == null)
			{
				return null;
			}

			XmlDocument ret = new XmlDocument();
			ret.AppendChild(ret.ImportNode(xe, true));
			return ret;
		}

		/// <summary>
		/// Marks the transaction with the given code as handed over to an external system
		/// </summary>
		/// <returns>true if the transaction was marked</returns>
		public bool DelegateTransactionToExternalSystem(string transactionCode, string delegationName, string delegationUri, DateTime delegationDate, string notes)
		{
			return Service.DelegateTransactionToExternalSystem(transactionCode, delegationName, delegationUri, delegationDate, notes);
		}
	}
}
