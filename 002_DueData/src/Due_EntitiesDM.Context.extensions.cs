namespace Due.Data
{
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Linq;
    
    public partial class Due_EntitiesDM
    {
        #region Istanziatori

        /// <summary>
        /// All three constructors use the same container name and turn lazy loading on, so
        /// navigation properties load on first access and each one can issue a separate query.
        /// </summary>
        public Due_EntitiesDM()
            : base("name=Due_EntitiesDM", "Due_EntitiesDM")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        public Due_EntitiesDM(string connectionString)
            : base(connectionString, "Due_EntitiesDM")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        public Due_EntitiesDM(EntityConnection connection)
            : base(connection, "Due_EntitiesDM")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        /// <summary>
        /// Shared static logger for every context instance.
        /// </summary>
        static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(Due_EntitiesDM));

        /// <summary>
        /// Verifica se una tabella esiste nello SchemaDB attualmente connesso
        /// </summary>
        /// <param name="schemaName"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public bool CheckTableExists(string schemaName, string tableName)
        {
            if (_log.IsDebugEnabled)
                _log.DebugFormat("Checking if {0}.{1} exists...", schemaName, tableName);

            // The names go through ExecuteStoreQuery placeholders, so they are sent as parameters,
            // not spliced into the SQL text. SingleOrDefault gives null when no row matches, and
            // null == 1 is false. Example: for dbo.tabAbi it returns true only if sys.tables lists
            // it under schema dbo.
            bool found = ExecuteStoreQuery<int?>(@"
                         SELECT 1 FROM sys.tables AS T
                         INNER JOIN sys.schemas AS S ON T.schema_id = S.schema_id
                         WHERE S.Name = {0} AND T.Name = {1}", schemaName, tableName).SingleOrDefault() == 1;

            if (found)
            {
                if (_log.IsDebugEnabled)
                    _log.DebugFormat("Table {0}.{1} FOUND", schemaName, tableName);
            }
            else
            {
                // A missing table is logged as a warning, not thrown; callers must check the
                // returned bool.
                if (_log.IsWarnEnabled)
                    _log.WarnFormat("Table {0}.{1} NOT FOUND", schemaName, tableName);
            }

            return found;
        }

        #region Dirty Objects

        public IEnumerable<ObjectStateEntry> DirtyObjects
        {
            get
            {
                // Includes Added, Deleted and Modified entries, but not Unchanged or Detached.
                // Refresh depends on exactly this set.
                return ObjectStateManager.GetObjectStateEntries(
                    System.Data.EntityState.Added |
                    System.Data.EntityState.Deleted |
                    System.Data.EntityState.Modified);
            }
        }

        #endregion


        #region ConditionallyCreateColumn overloads

        public int ConditionallyCreateColumn(string schemaName, string tableName, string columnName, string columnType, string columnOptions, string columnDefault)
        {
            // Passes an empty comment and false for the force flag, so an existing column of
            // another type is left alone.
            return ConditionallyCreateColumn(schemaName, tableName,
                columnName, columnType, columnOptions, columnDefault, string.Empty /*comment*/, false /*force type alter flag*/);
        }

        #endregion

        #region GetNewId overloads
        /// <summary>
        /// Chiama l'UDF che restituisce un nuovo ID scegliendolo casualmente tra gli ID disponibili.
        /// </summary>
        /// <param name="schemaName">Lo schema su cui operare, può essere null o vuoto</param>
        /// <param name="tableName">Il nome della tabella su cui operare</param>
        /// <param name="columnName">Il nome della colonna su cui operare</param>
        /// <param name="checkConflictOnSourceTable">Specifica se l'id generato vada a cercarne di nuovo uno se la tabella di origine(o exchange, advanced) è lo stesso</param>
        /// <returns></returns>
        public int GetNewId(string schemaName, string tableName, string columnName, bool checkConflictOnSourceTable)
        {
            // Built only for log and error text; it is never executed.
            string functionCall = string.Format("GetNewId({0},{1},{2},{3})", schemaName, tableName, columnName, checkConflictOnSourceTable);
            // Checked before the call so the failure carries the function name instead of a deeper
            // provider error.
            if (Connection==null)
            {
                string msg = "Cannot invoke " + functionCall + " without a valid connection";
                _log.Error(msg);
                throw new InvalidOperationException(msg);
            }

            
            string messagePrefix = functionCall + " on " + Due_DbUtils.GetFullDbName(Connection);

            // Created with typeof(int) so the procedure's output binds as an integer; the cast
            // below relies on it.
            ObjectParameter newIdParam = new ObjectParameter("newId", typeof(int));
            GetNewId(schemaName, tableName, columnName, checkConflictOnSourceTable, newIdParam);

            // newIdParam is always assigned above, so this first check never fires; the next two
            // catch a procedure that did not set the output.
            if (newIdParam == null)
                throw new InvalidOperationException(messagePrefix + " returned a null parameter");

            if (newIdParam.Value == null)
                throw new InvalidOperationException(messagePrefix + " returned a parameter with null value");

            if (Object.Equals(newIdParam.Value, DBNull.Value))
                throw new InvalidOperationException(messagePrefix + " returned a parameter with DBNull value");

            // A direct unboxing cast: it throws if the output arrives as any type other than int.
            int iNewId = (int)newIdParam.Value;

            _log.InfoFormat(messagePrefix + " = {0}", iNewId);

            return iNewId;
        }

        public int GetNewId(string tableName, string columnName)
        {
            // This overload passes a null schema, and through the three-argument overload it asks
            // for the conflict check.
            return GetNewId(null /*schemaName*/, tableName, columnName);
        }

        /// <summary>
        /// Chiama l'UDF che restituisce un nuovo ID scegliendolo casualmente tra gli ID disponibili.
        /// </summary>
        /// <param name="schemaName">Il nome dello schema sul quale operare</param>
        /// <param name="tableName"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public int GetNewId(string schemaName, string tableName, string columnName)
        {
            // Always sets checkConflictOnSourceTable to true.
            return GetNewId(schemaName, tableName, columnName, true);
        }
        #endregion

        #region SettingName primitives
        /// <summary>
        /// Imposta l'impostazione IdMagazzinoCorrente sul database
        /// </summary>
        /// <param name="warehouseId"></param>
        public void SetCurrentWarehouseId(int warehouseId)
        {
            // Each helper opens its own new SQL connection built from this context's connection,
            // so the work runs outside any transaction the context holds and is not rolled back
            // with it.
            using (var cnn = Due_DbUtils.GetNewSqlConnection(this.Connection))
            {
                if (cnn.State != ConnectionState.Open)
                {
                    cnn.Open();
                }

                // The warehouse id is an int concatenated into the SQL text, so only digits and a
                // sign can reach the query. If no 'IdMagazzinoCorrente' row exists, nothing is
                // updated and no error is raised.
                Due_DbUtils.ExecuteNonQuery(cnn, "update tabImpostazioni set valore=" + warehouseId + ", UtenteUltimoAccesso='MainDataModelExtensions' where descrizione='IdMagazzinoCorrente'", null /*parameters*/, null /*transaction*/);
            }
        }

        /// <summary>
        /// Blocca (lockout) tutti gli Utenti ASP.net
        /// </summary>
        public void LockoutAspNetUsers()
        {
            using (var cnn = Due_DbUtils.GetNewSqlConnection(this.Connection))
            {
                if (cnn.State != ConnectionState.Open)
                {
                    cnn.Open();
                }

                // Applies to every row in aspnet_Membership, across all applications, with no
                // filter.
                Due_DbUtils.ExecuteNonQuery(cnn, "update aspnet_Membership set IsLockedOut=1", null /*parameters*/, null /*transaction*/);
            }
        }

        /// <summary>
        /// Disabilita il lockout per tutti gli Utenti ASP.net
        /// </summary>
        public void UnLockoutAspNetUsers()
        {
            using (var cnn = Due_DbUtils.GetNewSqlConnection(this.Connection))
            {
                if (cnn.State != ConnectionState.Open)
                {
                    cnn.Open();
                }

                Due_DbUtils.ExecuteNonQuery(cnn, "update aspnet_Membership set IsLockedOut=0", null /*parameters*/, null /*transaction*/);
            }
        }

        public int GetCurrentWarehouseId()
        {
            using (var cnn = Due_DbUtils.GetNewSqlConnection(this.Connection))
            {
                if (cnn.State != ConnectionState.Open)
                {
                    cnn.Open();
                }

                // Throws if the setting row is missing, because the null scalar cannot be unboxed
                // to int. A value that does not convert to int makes the SQL cast fail.
                return (int)(Due_DbUtils.ExecuteScalar(cnn, "select cast(valore as int) ID from tabImpostazioni where descrizione='IdMagazzinoCorrente'", null /*parameters*/, null /*transaction*/));
            }
        }
        #endregion

        #region TabImpostazioni

        /// <summary>
        /// Crea (se la trova non crea) un'impostazione e imposta il valore restituendo
        /// l'id della riga di TabImpostazioni.
        /// </summary>
        /// <param name="settingName">Il nome dell'impostazione
        /// da ricercare e creare se necessario, deve esattamente coincidere con la descrizione del
        /// campo impostazioni che si vuole impostare.</param>
        public int SetSettingValue(string settingName, string settingValue)
        {
            // Locking this instance serializes callers that share the same context, but not other
            // contexts or processes. Two of those can both miss the row and insert duplicates.
            lock (this)
            {
                var setting = tabImpostazionis.FirstOrDefault(t => t.descrizione == settingName);

                if (setting == null)
                {
                    setting = tabImpostazionis.CreateObject();
                    // A new id is obtained through GetNewId before insert, so the key is set in
                    // code rather than by the database.
                    setting.idImpostazione = this.GetNewId("tabImpostazioni", "idImpostazione");
                    setting.descrizione = settingName;

                    this.tabImpostazionis.AddObject(setting);
                }

                setting.Valore = settingValue;

                // SaveChanges saves every pending change in the context, not just this setting.
                this.SaveChanges(SaveOptions.AcceptAllChangesAfterSave | SaveOptions.DetectChangesBeforeSave);

                return setting.idImpostazione;
            }
        }

        /// <summary>
        /// Ricerca tramite il campo descrizione dell'impostazione e restituisce il valore
        /// della cella nella prima riga (se presente) in formato stringa
        /// </summary>
        /// <param name="settingName"></param>
        /// <returns></returns>
        public string GetSettingValue(string settingName)
        {
            // Returns null both when the setting is missing and when its value is null.
            return
                (from t in this.tabImpostazionis where t.descrizione == settingName select t.Valore).FirstOrDefault();
        }
        #endregion TabImpostazioni

        /// <summary>
        /// Abbandona(ripristina) le modifiche non salvate nel contesto
        /// </summary>
        /// <remarks>
        /// Il metodo è chiamato Refresh ma in realtà in tal senso ripristina il contesto 
        /// alla situazione precedente le varie modifiche
        /// </remarks>
        public void Refresh()
        {
            // Reverts in memory only; nothing is sent to the database. Deleted items go back to
            // Unchanged and Added items are detached.
            foreach (var item in this.DirtyObjects)
            {
                switch (item.State)
                {
                    case System.Data.EntityState.Deleted:
                        item.ChangeState(System.Data.EntityState.Unchanged);
                        break;

                    case System.Data.EntityState.Added:
                        item.ChangeState(System.Data.EntityState.Detached);
                        break;

                    case System.Data.EntityState.Modified:
                        {
                            // Copies back only the properties marked modified, then AcceptChanges
                            // sets the entry to Unchanged with the restored values. Example: if
                            // Valore changed from "1" to "5", it goes back to "1".
                            var originalValues = item.OriginalValues;

                            foreach (var propertyName in item.GetModifiedProperties())
                            {
                                int index = originalValues.GetOrdinal(propertyName);
                                item.CurrentValues.SetValue(index, originalValues[index]);
                            }
                            item.AcceptChanges();
                            break;
                        }
                }
            }
        }

        public string GetDefaultCurrencySymbol()
        {
            using (var cnn = Due_DbUtils.GetNewSqlConnection(this.Connection))
            {
                if (cnn.State != ConnectionState.Open)
                {
                    cnn.Open();
                }
                // Reads the symbol from a database function; a null or non-string result gives
                // null.
                return Due_DbUtils.GetNewCommand(cnn, "select [due_utils].GetDefaultCurrency()", CommandType.Text).ExecuteScalar() as string;
            }
        }

        /// <summary>
        /// Crea una copia della cultura corrente del thread
        /// nella forma di un clone di se stessa dotato di un modificato NumberFormat
        /// che imposta il CurrencySymbol come specificato nel db.
        /// </summary>
        /// <returns></returns>
        public CultureInfo SafeGetCurrentCultureWithDefaultCurrencySymbol()
        {
            // The UI culture is preferred; the fallback applies only if it is null.
            CultureInfo culture = CultureInfo.CurrentUICulture ?? CultureInfo.CurrentCulture;

            return SafeGetCultureWithDefaultCurrencySymbol(culture);
        }

        /// <summary>
        /// Crea una cultura come copia della cultura, se è specificata, altrimenti restituisce la cultura ricevuta
        /// nella forma di un clone di se stessa dotato di un modificato NumberFormat
        /// che imposta il CurrencySymbol come specificato nel db.
        /// </summary>
        /// <param name="culture"></param>
        /// <returns></returns>
        public CultureInfo SafeGetCultureWithDefaultCurrencySymbol(CultureInfo culture)
        {
            if (culture != null && culture.NumberFormat != null)
            {
                // Building a new culture from the name gives a writable NumberFormat, since the
                // current culture's own format can be read-only. Any user overrides on the
                // original are not kept.
                CultureInfo fixedCulture = new CultureInfo(culture.Name);
                if (fixedCulture.NumberFormat != null)
                {
                    // Opens a database connection on each call; a null symbol from the database
                    // keeps the culture's own currency symbol.
                    fixedCulture.NumberFormat.CurrencySymbol = GetDefaultCurrencySymbol() ?? fixedCulture.NumberFormat.CurrencySymbol;
                    return fixedCulture;
                }
            }
            // A null culture comes back as null, unchanged.
            return culture;
        }

        public void SetExplicitDatabaseVersion(string newVersion, bool save)
        {
            _log.Warn("Setting new database excplicit version to "+newVersion);
            // Only the first row is read or written; any other rows are ignored.
            var versionTable = tabVersiones.FirstOrDefault();
            if (versionTable == null)
            {
                versionTable = tabVersiones.CreateObject();
                // A newly created row gets key 2 in code. It is the value written whenever the
                // table is empty.
                versionTable.IdVersione = 2;
                tabVersiones.AddObject(versionTable);
            }
            _log.Warn("Old explicit database version was " + versionTable.Versione);
            versionTable.Versione = newVersion;

            if (save)
            {
                // When save is false the change only stays pending in the context until a later
                // SaveChanges.
                SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
            }
        }

        public string GetExplicitDatabaseVersion()
        {
            tabVersione versionTable = tabVersiones.FirstOrDefault();
            if (versionTable == null)
                return null;
            return versionTable.Versione;
        }

        #region ICloneable Members

        public object Clone()
        {
            // The copy gets a new context on the same connection string with the same timeout.
            // Tracked entities and pending changes are not copied.
            return new Due_EntitiesDM(Connection.ConnectionString)
            {
                CommandTimeout = this.CommandTimeout
            };
        }

        public Due_EntitiesDM CloneStrongType()
        {
            // Clone always returns a Due_EntitiesDM, so this cast does not yield null.
            return this.Clone() as Due_EntitiesDM;
        }
        #endregion

    }
}
