/*
 * Event arguments that carry a single XML file work item as their value and pass it unchanged to
 * the base value event arguments.
 */
using Due.WebBones.FileProcessorsCore;
using log4net;
using FenreTix.Classes.Reflection;
using Due.Utils;
using FenreTix.Classes.Web;
using Due.Events;

namespace Due.XmlFilesTransactionImporter
{
    public class Due_XmlFilesTransactionsImporterWorkItemEventArgs : Due_ValueEventArgs<Due_XmlFilesTransactionsImporterWorkItem>
    {
        public Due_XmlFilesTransactionsImporterWorkItemEventArgs(Due_XmlFilesTransactionsImporterWorkItem val)
            : base(val) { }
    }
}
