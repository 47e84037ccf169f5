using System.Collections.Generic;
using System.IO;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.DataSource
{
    /// <summary>
    /// The service that hands the storages out by their code (contactsStorage, productsStorage,
    /// rciStorage, rciStyles, ...): each storage is a <see cref="MITEBEX_DAL"/> kept in a folder
    /// of the same name under the root folder; the same storage object is handed to every caller.
    /// </summary>
    public class MITEBEX_DALProvider : MITEBEX_Service
    {
        private readonly Dictionary<string, MITEBEX_IDAL> _storages = new Dictionary<string, MITEBEX_IDAL>();
        private readonly string _rootFolder;
        private readonly string _connectionString;

        public MITEBEX_DALProvider(MITEBEX_IService parent, string rootFolder, string connectionString)
            : base(parent)
        {
            if (string.IsNullOrEmpty(rootFolder))
                throw new MITEBEX_ArgumentNullException(1520, "rootFolder", "The DAL provider needs the folder of its storages");
            _rootFolder = rootFolder;
            _connectionString = connectionString;
        }

        public override string Name
        {
            get { return "DAL provider"; }
        }

        /// <summary>The SQL Server database of the named searches and scripts (may be empty).</summary>
        public string ConnectionString
        {
            get { return _connectionString; }
        }

        /// <summary>The folder that holds the storages.</summary>
        public string RootFolder
        {
            get { return _rootFolder; }
        }

        /// <summary>
        /// The URL the root folder is served at when it lies under the web site (null otherwise);
        /// each storage is served at the folder of its code under it.
        /// </summary>
        public System.Uri StoragesBaseUri { get; set; }

        /// <summary>The storage with the given code (created empty the first time it is asked for).</summary>
        public MITEBEX_IDAL GetItem(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity)
        {
            if (code == null || string.IsNullOrEmpty(code.Value))
                throw new MITEBEX_ArgumentNullException(1521, "code", "Cannot get a storage without a code");
            lock (_storages)
            {
                MITEBEX_IDAL dal;
                if (!_storages.TryGetValue(code.Value, out dal))
                {
                    MITEBEX_DAL storage = new MITEBEX_DAL(new MITEBEX_StringCode(code.Value), Path.Combine(_rootFolder, code.Value), _connectionString);
                    if (StoragesBaseUri != null)
                        storage.BaseUri = new System.Uri(System.Web.MITEBEX_UrlPath.SimpleCombine(StoragesBaseUri, System.Uri.EscapeDataString(code.Value)));
                    dal = storage;
                    _storages.Add(code.Value, dal);
                }
                return dal;
            }
        }
    }
}
