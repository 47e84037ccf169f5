/*
 * Validates the input for generating a new sync-tool client and reports the outcome as a list of
 * diagnostic descriptors, with IsValid taken from that list. The web service address and
 * credentials are properties of this class. The data of the new client, company, warehouse, shop
 * customer, cash register, database and sectional live in the Info object, which callers fill
 * before validating. Each check adds one descriptor marked Ok or Error, so one run reports every
 * failing rule rather than stopping at the first. Remote calls sit inside try blocks, so a failing
 * call becomes an Error descriptor instead of an exception.
 */
using System;
using System.Linq;
using Due.Sys;
using Due.Utils;

namespace Due.SyncTool
{
    public class Due_SyncToolNewClientGenerationContext : Due_BaseManager, Due_IIsValid
    {
        /// <summary>
        /// Created once with the context and exposed only through a getter, so callers set its
        /// properties rather than replacing the object.
        /// </summary>
        private readonly Due_SyncToolNewClientGenerationContextInfo _info = new Due_SyncToolNewClientGenerationContextInfo();
        /// <summary>
        /// Base address of the sync-tool web service; every remote check below is sent to it, along
        /// with ServiceUid and ServicePwd.
        /// </summary>
        public string ServiceBaseUri { get; set; }
        /// <summary>
        /// Account used to call the service; it is also compared with the new username, and the two
        /// must differ.
        /// </summary>
        public string ServiceUid { get; set; }
        public string ServicePwd { get; set; }

        public Due_SyncToolNewClientGenerationContextInfo Info
        {
            get { return _info; }
        }

        public bool IsValid
        {
            // Reading this runs the full diagnostics each time, including database connection
            // attempts and web service calls, so it is costly and its value can change between
            // reads.
            get { return GetDiagnostics().IsValid; }
        }

        public Due_SyncToolManager SyncToolManager
        {
            // Looked up in the managers pool on every access instead of being cached in a field.
            get { return Due_ManagersPool.GetManager<Due_SyncToolManager>(); }
        }

        public override Due_DiagnosysDescriptorsList GetDiagnostics()
        {
            // Starts from the base manager's descriptors so its rules are kept, then appends this
            // class's checks.
            Due_DiagnosysDescriptorsList descriptors = base.GetDiagnostics();

            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("ServiceBaseUri"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(ServiceBaseUri) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            // Runs even when the value is empty; Uri.IsWellFormedUriString returns false for null
            // or empty input, so a missing URI yields both a Mandatory and a WrongFormat error.
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("ServiceBaseUri"), GetLocalizedString("WrongFormat"), Uri.IsWellFormedUriString(ServiceBaseUri, UriKind.Absolute) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));

            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("ServiceUid"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(ServiceUid) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("ServicePwd"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(ServicePwd) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));

            // The new client's username, password, email, and recovery question and answer are all
            // required.
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("Username"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.Username) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("Password"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.Password) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("Email"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.Email) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("Question"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.Question) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("Answer"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.Answer) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));

            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("CompanyFullName"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.CompanyFullName) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));

            // When the warehouse already exists only its code is required; for a new warehouse
            // both name and code are required.
            if (Info.WarehouseAlreadyExists)
            {
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("WarehouseCode"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.WarehouseCode) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            }
            else
            {
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("WarehouseName"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.WarehouseName) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("WarehouseCode"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.WarehouseCode) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            }

            // The full name is required in both cases; only a new shop customer also needs a
            // currency and a language.
            if (Info.ShopCustomerAlreadyExists)
            {
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("ShopCustomerFullName1"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.ShopCustomerFullName1) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            }
            else
            {
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("ShopCustomerFullName1"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.ShopCustomerFullName1) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("ShopCustomerCurrency"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.ShopCustomerCurrency) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
                // The language id is a nullable int, so it is cast to object to reach the object
                // overload of HasContent.
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("ShopCustomerLanguageId"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent((object)Info.ShopCustomerLanguageId) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            }

            if (Info.CashRegisterAlreadyExists)
            {
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("CashRegisterDescription"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.CashRegisterDescription) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            }
            else
            {
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("CashRegisterDescription"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.CashRegisterDescription) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            }

            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("DatabaseServerAddress"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.DatabaseServerAddress) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("DatabaseName"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.DatabaseName) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("DatabaseUsername"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.DatabaseUsername) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("DatabasePassword"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.DatabasePassword) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("DatabaseModelName"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.DatabaseModelName) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("DownloadLocationFolderPath"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.DownloadLocationFolderPath) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("DownloadLocationFolderPath"), GetLocalizedString("NotFound"), Due_StringUtils.HasContent(Info.DownloadLocationFolderPath) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("ServerBackupFolderPath"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.ServerBackupFolderPath) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));

            // Tries a server-level connection using only the address and credentials, with no
            // database name.
            bool dbConnectionAccessed = Due.Data.Due_DbUtils.CheckConnectionSafe(Info.DatabaseServerAddress, Info.DatabaseUsername, Info.DatabasePassword);
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("DatabaseConnection"), GetLocalizedString("CannotConnect"), dbConnectionAccessed ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));
            // The database check runs only when the server is reachable, so a wrong password
            // produces a single CannotConnect error and no second database error.
            if (dbConnectionAccessed)
            {
                // Connecting to the named database succeeding means it already exists, which
                // counts as an Error because the name must still be free.
                bool dbAlreadyExists = Due.Data.Due_DbUtils.CheckConnectionToDatabaseSafe(Info.DatabaseServerAddress, Info.DatabaseUsername, Info.DatabasePassword, Info.DatabaseName);
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("DatabaseConnection"), String.Format("Nell'istanza '{0}' esiste già un database con nome '{1}'", Info.DatabaseServerAddress, Info.DatabaseName), dbAlreadyExists ? Due_DiagnosysResult.Error : Due_DiagnosysResult.Ok));
            }

            // Records whether the manager was found; the remote checks below still run, and if it
            // is missing the resulting exception is caught and shown as an Error.
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("SyncToolManager"), GetLocalizedString("Missing"), SyncToolManager != null ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));

            try
            {
                // The availability check reports failure by throwing; the exception message
                // becomes the text of the Error descriptor.
                SyncToolManager.CheckWebServiceAvailability(null, ServiceBaseUri, ServiceUid, ServicePwd, true, true, false);
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("CheckWebServiceAvailability"), Due_StringUtils.OK, Due_DiagnosysResult.Ok));
            }
            catch (Exception ex)
            {
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("CheckWebServiceAvailability"), ex.Message, Due_DiagnosysResult.Error));
            }

            try
            {
                // The new username must not match an existing client; a null list counts as no
                // conflict.
                string[] clientsUsernamesList = SyncToolManager.SyncToolClientsManager.GetClientsUsernamesList(ServiceBaseUri, ServiceUid, ServicePwd);
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("NewClientUsername"), "Esiste già un CLIENT SYNCTOOL con username " + Info.Username, clientsUsernamesList != null && clientsUsernamesList.Contains(Info.Username) ? Due_DiagnosysResult.Error : Due_DiagnosysResult.Ok));
            }
            catch (Exception ex)
            {
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("NewClientUsername"), ex.Message, Due_DiagnosysResult.Error));
            }

            try
            {
                // Same rule for email: an email already held by a client is an Error, and a null
                // list is treated as free.
                string[] clientsEmailsList = SyncToolManager.SyncToolClientsManager.GetClientsEmailsList(ServiceBaseUri, ServiceUid, ServicePwd);
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("NewClientEmail"), GetLocalizedString("AlreadyExists"), clientsEmailsList != null && clientsEmailsList.Contains(Info.Email) ? Due_DiagnosysResult.Error : Due_DiagnosysResult.Ok));
            }
            catch (Exception ex)
            {
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("NewClientEmail"), ex.Message, Due_DiagnosysResult.Error));
            }

            // Plain string equality, which is case-sensitive, so "Admin" and "admin" count as
            // different names.
            descriptors.Add(new Due_DiagnosysDescriptor(this, "Nuovo username", "Il nuovo nome utente non può essere identico a quello del Supervisor corrente (" + Info.Username + ")", ServiceUid == Info.Username ? Due_DiagnosysResult.Error : Due_DiagnosysResult.Ok));

            try
            {
                // This list covers all users, not only clients, so a name used by any account is
                // rejected even when no client has it.
                string[] allUsernamesList = SyncToolManager.SyncToolClientsManager.GetAllUsernamesList(ServiceBaseUri, ServiceUid, ServicePwd);
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("NewClientUsername"), "Esiste già un UTENTE con username " + Info.Username, allUsernamesList != null && allUsernamesList.Contains(Info.Username) ? Due_DiagnosysResult.Error : Due_DiagnosysResult.Ok));
            }
            catch (Exception ex)
            {
                descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("NewClientUsername"), ex.Message, Due_DiagnosysResult.Error));
            }

            // Required whatever the value of SectionalAlreadyExists.
            descriptors.Add(new Due_DiagnosysDescriptor(this, GetLocalizedString("SectionalName"), GetLocalizedString("Mandatory"), Due_StringUtils.HasContent(Info.SectionalName) ? Due_DiagnosysResult.Ok : Due_DiagnosysResult.Error));

            // The list holds both Ok and Error entries; validity is decided from the list as a
            // whole.
            return descriptors;
        }

    }
}
