/*
 * Imports one e-commerce transaction read from an XML file work item into the data model, and
 * checks whether its transaction code is already stored as a customer document reference. Execute
 * wraps the file work item in an importer work item and copies each property change back onto the
 * file item. It then hands the XML to the shared import core inside a new data context, which is
 * disposed afterwards. Exists and GetTransactionCode read the code from the XML and look for an
 * order header row that has the same reference.
 */
using System;
using System.Linq;
using log4net;
using FenreTix.Classes.Utils;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Due.Utils;
using FenreTix.Classes.Reflection;
using Due.Windows.Wpf;
using Due.Events;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using Due.WebBones.FileProcessorsCore;
using Due.Data;
using System.ComponentModel.Composition.Primitives;
using System.Xml;
using FenreTix.Classes.Web;
using Due.WebBones.Transactions.Core;
using System.Data.Objects;
using System.Linq.Expressions;


namespace Due.XmlFilesTransactionImporter
{
    public class Due_XmlFilesECommerceTransactionImporter : Due.Data.Due_EntitiesBaseProvider<Due_EntitiesDM>
    {
        /// <summary>
        /// Created once per instance with the same owner, so every Execute call on this instance
        /// goes through the same core.
        /// </summary>
        Due_TransactionsImporterCore _importCore;
        public Due_XmlFilesTransactionsImporter Owner { get; private set; }

        public Due_XmlFilesECommerceTransactionImporter(Due_XmlFilesTransactionsImporter owner)
        {
            Owner = owner;
            _importCore = new Due_TransactionsImporterCore(owner);
        }

        public void Execute(Due_XmlFilesTransactionsImporterWorkItem workItem)
        {
            if (workItem == null) throw new MITEBEX_InvalidOperationException(5454588478412212, "Cannot process a null work item");
            
            if (workItem.SourceData == null)
            {
                throw new MITEBEX_InvalidOperationException(4505690245338822, "Cannot process a null ecommerce transaction for file " + workItem.SourceFile);
            }
            
            var importerWorkItem = new Due_TransactionsImporterWorkItem();
            importerWorkItem.CodeString = workItem.SourceFile.FullName;
            importerWorkItem.StateDescription = workItem.StateDescription.ToString(String.Empty);
            // Copies the importer item's properties onto the file work item on every change, so
            // progress reported by the core appears on the item the caller holds.
            importerWorkItem.PropertyChanged += delegate(object sender, PropertyChangedEventArgs e)
            {
                sender.CopyPropertiesTo(workItem);
            };
            using (var context = GetNewDataModel())
            {
                _importCore.ImportNewTransaction(importerWorkItem, workItem.SourceData, context);
               
                // Set only after ImportNewTransaction returns; if the import throws, Updated keeps
                // its value and the using block still disposes the context.
                workItem.Updated = true;
            }
        }

        public bool Exists(Due_XmlFilesTransactionsImporterWorkItem workItem)
        {
            var code = GetTransactionCode(workItem.SourceData);
            using (var context = GetNewDataModel())
            {
                // Matches the stored customer document reference exactly against the code;
                // FirstOrDefault gives null when no row matches, so the method returns false.
                var res = context.tabTestateOrdiniClientes.Where(s => s.riferimentoDocCliente == code).FirstOrDefault();
                return res != null;
            }
        }

        public string GetTransactionCode(XmlDocument transactionDom)
        {
            // The XPath is absolute, so it only matches when the root element is
            // eCommerceTransaction; HTML is stripped from the node's text before it is used as the
            // code.
            return MITEBEX_UtilsHTML.StripHtml(transactionDom.DocumentElement.SelectSingleNode("/eCommerceTransaction/code/codeValue").SafeCastToString(), false);
        }
    }
}
