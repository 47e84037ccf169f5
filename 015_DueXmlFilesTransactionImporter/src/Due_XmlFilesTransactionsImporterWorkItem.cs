/*
 * Work item for one XML file, holding the file, its lazily loaded XML document and a flag that is
 * set once the transaction has been imported. Each setter raises a property change only when the
 * value differs.
 */
using Due.WebBones.FileProcessorsCore;
using log4net;
using FenreTix.Classes.Reflection;
using Due.Utils;
using FenreTix.Classes.Web;
using System.Xml;
using System.IO;
using Due.Events;
using System.Runtime.Serialization;

namespace Due.XmlFilesTransactionImporter
{
    public class Due_XmlFilesTransactionsImporterWorkItem : Due_FileActionWorkItem
    {
        XmlDocument _lazySourceData = null;
        FileInfo _SourceFile;
        bool _Updated;

        public Due_XmlFilesTransactionsImporterWorkItem(FileInfo sourceFile)
        {
            SourceFile = sourceFile;
        }

        [DataMember]
        public XmlDocument SourceData
        {
            get
            {
                // The document is loaded from disk on the first read when a file is set, and a
                // load error reaches the caller of the getter. Assigning SourceData directly skips
                // the load.
                if (SourceFile != null && _lazySourceData == null)
                {
                    var res = new XmlDocument();
                    // With no resolver, external resources such as DTDs are not fetched while the
                    // file is parsed.
                    res.XmlResolver = null;
                    res.Load(SourceFile.FullName);
                    // Assigning through the setter means the first read also raises a SourceData
                    // change notification.
                    SourceData = res;
                }
                return _lazySourceData;
            }
            set
            {
                // Compares references, so assigning the same document again raises no
                // notification.
                if (_lazySourceData == value) return;
                _lazySourceData = value;
                OnPropertyChanged("SourceData");
            }
        }

        [DataMember]
        public bool Updated
        {
            get { return _Updated; }
            set
            {
                if (_Updated == value) return;
                _Updated = value; OnPropertyChanged("Updated");
            }
        }

        [DataMember]
        public FileInfo SourceFile
        {
            get { return _SourceFile; }
            set
            {
                if (_SourceFile == value) return;
                _SourceFile = value; OnPropertyChanged("SourceFile");
            }
        }
    }
}
