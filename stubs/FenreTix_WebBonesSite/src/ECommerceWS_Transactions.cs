// Stand-in host (not product code): the e-commerce transactions web service of the web shop site, on
// the FenreTix base MITEBEX_BaseWebService (log in, log out, authentication check). The site's orders
// are the items of its storage "transactionsStorage" (App_Data/Storages/transactionsStorage), one
// eCommerceTransaction XML file per order named after its code. Delegating an order to an external
// system writes an externalSystemDelegation element into it, and a delegated order is no longer listed.
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.SystemCore;

namespace FenreTix.WebBonesSite
{
    [WebService(Namespace = "http://ecommerce.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class ECommerceWS_Transactions : MITEBEX_BaseWebService
    {
        private const string DelegationElement = "externalSystemDelegation";

        private MITEBEX_IDAL Transactions
        {
            get { return SystemCore.DALProvider.GetItem(new MITEBEX_StringCode("transactionsStorage"), Identity); }
        }

        /// <summary>
        /// The codes (comma separated) of the orders created from <paramref name="fromDate"/> on and not
        /// yet delegated. The importer lists before it logs in, so the list needs no login.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public string GetAllTransactionsCodesFromDateCsv(DateTime fromDate)
        {
            MITEBEX_IDAL transactions = Transactions;
            List<string> codes = new List<string>();
            foreach (MITEBEX_ICode code in transactions.GetAllKeys())
            {
                XmlNode order = transactions.LoadData(code, Identity);
                XmlNode created = order.SelectSingleNode("creationDate");
                if (order[DelegationElement] == null && created != null
                    && XmlConvert.ToDateTime(created.InnerText.Trim(), XmlDateTimeSerializationMode.Local) >= fromDate)
                    codes.Add(code.Value);
            }
            return string.Join(",", codes.ToArray());
        }

        /// <summary>The order with the given code, or null.</summary>
        [WebMethod(EnableSession = true)]
        public XmlElement GetTransactionDom(string transactionCode)
        {
            CheckPermission();
            return Transactions.LoadData(new MITEBEX_StringCode(transactionCode), Identity) as XmlElement;
        }

        /// <summary>Marks the order as handed over to the external system; false when there is no such order.</summary>
        [WebMethod(EnableSession = true)]
        public bool DelegateTransactionToExternalSystem(string transactionCode, string delegationName, string delegationUri, DateTime delegationDate, string notes)
        {
            CheckPermission();
            MITEBEX_IDAL transactions = Transactions;
            MITEBEX_StringCode code = new MITEBEX_StringCode(transactionCode);
            XmlNode order = transactions.LoadData(code, Identity);
            if (order == null)
                return false;
            XmlElement delegation = order[DelegationElement] ?? (XmlElement)order.AppendChild(order.OwnerDocument.CreateElement(DelegationElement));
            delegation.SetAttribute("name", delegationName);
            delegation.SetAttribute("uri", delegationUri);
            delegation.SetAttribute("date", XmlConvert.ToString(delegationDate, XmlDateTimeSerializationMode.Local));
            delegation.InnerText = notes ?? string.Empty;
            transactions.SaveData(order, code, MITEBEX_DataSourceSaveMode.Update, Identity);
            return true;
        }
    }
}
