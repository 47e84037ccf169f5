/*
 * Keeps a storage of XML items in one folder on disk. Each item's code is URI-escaped into a file
 * name ending in .xml, and the item's resource files sit in a sibling folder with the same escaped
 * name ending in .resources. Loads, saves, deletes, key listings and resource writes and deletes
 * run under one lock per instance, while existence checks and resource lookups do not take it.
 * DataSaved and DataDeleted fire after the lock is released. Named searches and scripts go to SQL
 * Server, with a new connection opened and disposed per call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml;
using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.DataSource
{
    /// <summary>
    /// A storage kept in a folder: each item is one XML file named after its code, and the
    /// resources of an item are files in the folder "&lt;code&gt;.resources". The named searches
    /// and scripts are stored procedures of the SQL Server database the connection string names.
    /// </summary>
    public class MITEBEX_DAL : MITEBEX_IDAL
    {
        /// <summary>
        /// Only SaveData writes to this logger, and only when debug logging is on.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_DAL));

        /// <summary>
        /// Appended to the escaped code to name an item's file; GetAllKeys uses it as the search
        /// pattern and strips it off again.
        /// </summary>
        private const string _dataFileExtension = ".xml";
        /// <summary>
        /// For example, item code "a b" gives the folder "a%20b.resources" beside the file
        /// "a%20b.xml".
        /// </summary>
        private const string _resourcesFolderExtension = ".resources";

        /// <summary>
        /// The lock is per instance, so two instances over the same folder would not exclude each
        /// other; MITEBEX_DALProvider keeps one instance per code.
        /// </summary>
        private readonly object _sync = new object();

        /// <summary>
        /// The code and folder are checked before the disk is touched. The folder is created if it
        /// is absent, and only then is the authorization manager built on its full path.
        /// </summary>
        public MITEBEX_DAL(MITEBEX_ICode code, string folderPath, string connectionString)
        {
            if (code == null)
                throw new MITEBEX_ArgumentNullException(1510, "code", "Cannot create a storage without a code");
            if (string.IsNullOrEmpty(folderPath))
                throw new MITEBEX_ArgumentNullException(1511, "folderPath", "Cannot create the storage " + code.Value + " without a folder");
            Code = code;
            Folder = new DirectoryInfo(folderPath);
            ConnectionString = connectionString;
            // Only the storage folder is made here; the resources folder of each item is made on
            // demand in SaveResource.
            if (!Folder.Exists)
                Folder.Create();
            AuthorizationManager = new MITEBEX_WebAuthorizationManager(Folder.FullName);
        }

        /// <summary>The rules of each item, kept as a web.config beside the item.</summary>
        public MITEBEX_IAuthorizationManager AuthorizationManager { get; private set; }

        /// <summary>The code of the storage.</summary>
        public MITEBEX_ICode Code { get; private set; }

        /// <summary>The folder that holds the items.</summary>
        public DirectoryInfo Folder { get; private set; }

        /// <summary>
        /// The URL the folder is served at when it lies under the web site (null otherwise): the
        /// resources found then carry their URL.
        /// </summary>
        public Uri BaseUri { get; set; }

        /// <summary>The SQL Server connection of the named searches and scripts (may be empty).</summary>
        public string ConnectionString { get; private set; }

        /// <summary>
        /// Both events are raised on the caller's thread after the file work, outside the lock, so
        /// a handler that calls back into this storage runs while the lock is free.
        /// </summary>
        public event EventHandler<MITEBEX_DataSourceSavedEventArgs> DataSaved;
        public event EventHandler<MITEBEX_DataSourceDeletedEventArgs> DataDeleted;

        #region Items
        /// <summary>
        /// Uri.EscapeDataString turns separators in a code into plain characters of one file name;
        /// for example, "a/b" becomes "a%2Fb". A null code or an empty value throws 1512.
        /// </summary>
        private static string ToFileName(MITEBEX_ICode code)
        {
            if (code == null || string.IsNullOrEmpty(code.Value))
                throw new MITEBEX_ArgumentNullException(1512, "code", "An item of a storage needs a code");
            return Uri.EscapeDataString(code.Value);
        }

        private string GetDataFilePath(MITEBEX_ICode code)
        {
            return Path.Combine(Folder.FullName, ToFileName(code) + _dataFileExtension);
        }

        private string GetResourcesFolderPath(MITEBEX_ICode code)
        {
            return Path.Combine(Folder.FullName, ToFileName(code) + _resourcesFolderExtension);
        }

        /// <summary>
        /// Takes no lock and does not read the identity.
        /// </summary>
        public bool CheckDataExistence(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity)
        {
            return File.Exists(GetDataFilePath(code));
        }

        /// <summary>The root element of the item's XML, or null when the item is not stored.</summary>
        public XmlNode LoadData(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity)
        {
            string path = GetDataFilePath(code);
            // The existence check and the load share the lock, so a concurrent DeleteData cannot
            // remove the file between them.
            lock (_sync)
            {
                if (!File.Exists(path))
                    return null;
                XmlDocument dom = new XmlDocument();
                dom.Load(path);
                // A new XmlDocument is built on each call, so every caller gets its own tree.
                return dom.DocumentElement;
            }
        }

        public void SaveData(XmlNode data, MITEBEX_ICode code, MITEBEX_DataSourceSaveMode saveMode, MITEBEX_IIdentityProfile identity)
        {
            if (data == null)
                throw new MITEBEX_ArgumentNullException(1513, "data", "Cannot save a null XML node into the storage " + Code.Value);
            string path = GetDataFilePath(code);
            lock (_sync)
            {
                bool exists = File.Exists(path);
                // Insert needs the file to be absent and Update needs it present; any other mode
                // writes in either case.
                if (saveMode == MITEBEX_DataSourceSaveMode.Insert && exists)
                    throw new MITEBEX_InvalidOperationException(1514, "The item " + code.Value + " already exists in the storage " + Code.Value);
                if (saveMode == MITEBEX_DataSourceSaveMode.Update && !exists)
                    throw new MITEBEX_InvalidOperationException(1515, "The item " + code.Value + " does not exist in the storage " + Code.Value);

                XmlDocument dom = new XmlDocument();
                // A whole XmlDocument is unwrapped to its root element, because a document node
                // cannot be imported. Its prolog and any other top-level nodes are therefore not
                // saved.
                XmlNode root = data is XmlDocument ? ((XmlDocument)data).DocumentElement : data;
                // A deep import copies the subtree into the new document and leaves the caller's
                // node untouched; Save then overwrites the file whole.
                dom.AppendChild(dom.ImportNode(root, true));
                dom.Save(path);
            }

            if (_log.IsDebugEnabled)
                _log.Debug("Saved " + code.Value + " into " + Code.Value);

            // The delegate is copied to a local before the null check, so a handler removed on
            // another thread in between cannot cause a null reference.
            EventHandler<MITEBEX_DataSourceSavedEventArgs> handler = DataSaved;
            if (handler != null)
                handler(this, new MITEBEX_DataSourceSavedEventArgs(code, data));
        }

        /// <summary>Deletes the item and its resources; an item that is not stored is left alone.</summary>
        public void DeleteData(MITEBEX_ICode code, MITEBEX_IIdentityProfile identity)
        {
            string path = GetDataFilePath(code);
            lock (_sync)
            {
                // A missing item returns early without raising DataDeleted, so the event is only
                // raised for items that existed.
                if (!File.Exists(path))
                    return;
                File.Delete(path);
                string resourcesPath = GetResourcesFolderPath(code);
                // The resources folder is removed recursively, with all of its files.
                if (Directory.Exists(resourcesPath))
                    Directory.Delete(resourcesPath, true);
            }

            EventHandler<MITEBEX_DataSourceDeletedEventArgs> handler = DataDeleted;
            if (handler != null)
                handler(this, new MITEBEX_DataSourceDeletedEventArgs(code));
        }

        /// <summary>The codes of all the stored items.</summary>
        public MITEBEX_ICode[] GetAllKeys()
        {
            lock (_sync)
            {
                // Ordinal sorting of the escaped names gives a stable order. The extension is then
                // dropped and the name unescaped back to the code; for example, "a%20b.xml" gives
                // "a b". Every key comes back as a MITEBEX_StringCode.
                return Folder.GetFiles("*" + _dataFileExtension)
                    .OrderBy(f => f.Name, StringComparer.Ordinal)
                    .Select(f => (MITEBEX_ICode)new MITEBEX_StringCode(Uri.UnescapeDataString(Path.GetFileNameWithoutExtension(f.Name))))
                    .ToArray();
            }
        }
        #endregion

        #region Resources
        /// <summary>The resource held in <paramref name="file"/>, with its URL.</summary>
        private MITEBEX_WebFSResource GetResource(MITEBEX_ICode code, FileInfo file)
        {
            // The file name is the escaped resource code, and unescaping it gives the code back.
            string resourceCode = Uri.UnescapeDataString(file.Name);
            Uri uri;
            if (BaseUri != null)
            {
                // The folder and file names are already escaped on disk, so they are escaped again
                // here. For example, code "a b" has the folder "a%20b.resources" on disk, which
                // appears as "a%2520b.resources" in the URL and decodes once back to the on-disk
                // name.
                string relative = Uri.EscapeDataString(ToFileName(code) + _resourcesFolderExtension) + "/" + Uri.EscapeDataString(file.Name);
                uri = new Uri(System.Web.MITEBEX_UrlPath.SimpleCombine(BaseUri, relative));
            }
            else
            {
                // Without BaseUri, the resource points at the local file path as a file URI.
                uri = new Uri(file.FullName);
            }
            return new MITEBEX_WebFSResource(resourceCode, file, uri);
        }

        public MITEBEX_FSResource FindResourceByCode(MITEBEX_ICode code, MITEBEX_ICode resourceCode, bool throwIfNotFound)
        {
            FileInfo file = new FileInfo(Path.Combine(GetResourcesFolderPath(code), ToFileName(resourceCode)));
            // A missing resource throws 1516 only when throwIfNotFound is set, and gives null
            // otherwise; no lock is taken.
            if (!file.Exists)
            {
                if (throwIfNotFound)
                    throw new MITEBEX_InvalidOperationException(1516, "The resource " + resourceCode.Value + " of the item " + code.Value + " is not in the storage " + Code.Value);
                return null;
            }
            return GetResource(code, file);
        }

        /// <summary>Writes the resource of the item; gives the resources written.</summary>
        public MITEBEX_ICode[] SaveResource(MITEBEX_ICode code, MITEBEX_ICode resourceCode, Stream content)
        {
            if (content == null)
                throw new MITEBEX_ArgumentNullException(1517, "content", "Cannot save a null resource");
            string folder = GetResourcesFolderPath(code);
            string path = Path.Combine(folder, ToFileName(resourceCode));
            lock (_sync)
            {
                // CreateDirectory does nothing when the folder already exists, so the first
                // resource of an item creates its folder.
                Directory.CreateDirectory(folder);
                // File.Create truncates an existing file, so saving the same resource code again
                // replaces its content.
                using (FileStream fs = File.Create(path))
                {
                    // A seekable stream is rewound so content the caller has already read is still
                    // written in full; a non-seekable stream is copied from its current position.
                    if (content.CanSeek)
                        content.Position = 0;
                    content.CopyTo(fs);
                }
            }
            // The result holds just this one resource, built after the lock is released.
            return new MITEBEX_ICode[] { GetResource(code, new FileInfo(path)) };
        }

        public void DeleteResource(MITEBEX_ICode code, MITEBEX_ICode resourceCode)
        {
            string path = Path.Combine(GetResourcesFolderPath(code), ToFileName(resourceCode));
            lock (_sync)
            {
                // Deleting a resource that is missing does nothing, and the folder is kept even
                // when it becomes empty.
                if (File.Exists(path))
                    File.Delete(path);
            }
        }

        /// <summary>The resources of the item (each one is its own code).</summary>
        public MITEBEX_ICode[] GetAllResourcesCodes(MITEBEX_ICode code)
        {
            string folder = GetResourcesFolderPath(code);
            // An item with no resources folder gives an empty array, not null.
            if (!Directory.Exists(folder))
                return new MITEBEX_ICode[0];
            // Each resource is itself returned as a code, sorted by ordinal file name as in
            // GetAllKeys.
            return new DirectoryInfo(folder).GetFiles()
                .OrderBy(f => f.Name, StringComparer.Ordinal)
                .Select(f => (MITEBEX_ICode)GetResource(code, f))
                .ToArray();
        }
        #endregion

        #region SQL Server searches and scripts
        private SqlCommand GetNewStoredProcedureCommand(SqlConnection conn, string name, string commandType, SortedList<string, object> parameters)
        {
            SqlCommand comm = conn.CreateCommand();
            comm.CommandText = name;
            // An empty commandType means StoredProcedure. Otherwise the name is parsed
            // case-insensitively, so "text" gives CommandType.Text, and an unknown name throws
            // from Enum.Parse.
            comm.CommandType = string.IsNullOrEmpty(commandType)
                ? CommandType.StoredProcedure
                : (CommandType)Enum.Parse(typeof(CommandType), commandType, true);
            if (parameters != null)
                foreach (KeyValuePair<string, object> p in parameters)
                    comm.Parameters.AddWithValue("@" + p.Key, p.Value ?? DBNull.Value);
            return comm;
        }

        private SqlConnection OpenConnection(string name)
        {
            // With no connection string, this throws 1518 before any connection is opened; the
            // caller owns the opened connection and disposes it.
            if (string.IsNullOrEmpty(ConnectionString))
                throw new MITEBEX_InvalidOperationException(1518, "The storage " + Code.Value + " has no SQL Server connection to run " + name);
            SqlConnection conn = new SqlConnection(ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Runs the stored procedure named <paramref name="searchHandlerName"/>: each row gives the
        /// code of an item (first column) and, when there is a second column, its XML.
        /// </summary>
        public KeyValuePair<MITEBEX_ICode, XmlNode>[] FindBySearchHandler(string searchHandlerName, SortedList<string, object> parameters, MITEBEX_IIdentityProfile identity)
        {
            List<KeyValuePair<MITEBEX_ICode, XmlNode>> found = new List<KeyValuePair<MITEBEX_ICode, XmlNode>>();
            // The connection, command and reader are disposed when the using blocks end, even when
            // a row fails to parse.
            using (SqlConnection conn = OpenConnection(searchHandlerName))
            using (SqlCommand comm = GetNewStoredProcedureCommand(conn, searchHandlerName, null, parameters))
            using (IDataReader dr = comm.ExecuteReader())
            {
                while (dr.Read())
                {
                    XmlNode node = null;
                    // A missing or null second column leaves the node null. Otherwise its text is
                    // parsed as a whole XML document, so malformed XML throws and ends the search.
                    if (dr.FieldCount > 1 && !dr.IsDBNull(1))
                    {
                        XmlDocument dom = new XmlDocument();
                        dom.LoadXml(Convert.ToString(dr.GetValue(1)));
                        node = dom.DocumentElement;
                    }
                    // A DBNull in the first column becomes an empty string through
                    // Convert.ToString.
                    found.Add(new KeyValuePair<MITEBEX_ICode, XmlNode>(new MITEBEX_StringCode(Convert.ToString(dr.GetValue(0))), node));
                }
            }
            return found.ToArray();
        }

        /// <summary>
        /// Runs the script <paramref name="scriptName"/> as <paramref name="commandType"/>;
        /// <paramref name="executionMode"/> names the SqlCommand method (ExecuteNonQuery,
        /// ExecuteScalar) and the result is what it returns.
        /// </summary>
        public object ExecuteScript(string scriptName, string commandType, string executionMode, SortedList<string, object> parameters, MITEBEX_IIdentityProfile identity)
        {
            using (SqlConnection conn = OpenConnection(scriptName))
            using (SqlCommand comm = GetNewStoredProcedureCommand(conn, scriptName, commandType, parameters))
            {
                // Only "ExecuteScalar", in any case, is recognised. Every other value, null
                // included, runs ExecuteNonQuery and returns the affected row count boxed as an
                // int.
                if (string.Equals(executionMode, "ExecuteScalar", StringComparison.OrdinalIgnoreCase))
                    return comm.ExecuteScalar();
                return comm.ExecuteNonQuery();
            }
        }
        #endregion

        public override string ToString()
        {
            return "Storage " + Code.Value + " (" + Folder.FullName + ")";
        }
    }
}
