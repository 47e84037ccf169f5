/*
 * Checks the three arguments of an import-command run and calls the subclass's InternalExecute
 * only when the command, the connection and the transaction are all non-null. Subclasses therefore
 * never receive a null argument, and they work inside the connection and transaction the caller
 * supplies.
 */
using System;
using Due.Data;
using System.Data.Common;
using Due.Utils;
using System.Data;
using Due.Sys;

namespace Due.SyncTool {
    public abstract class Due_BaseSyncToolImportProcessor : Due_BaseManager, Due_ISyncToolImportProcessor {
        /// <summary>
        /// Esegue la computazione di business
        /// </summary>
        protected abstract void InternalExecute(SyncToolImportPendingCommand command, IDbConnection conn, IDbTransaction transaction);

        /// <inheritdoc/>
        public void Execute(SyncToolImportPendingCommand command, IDbConnection conn, IDbTransaction transaction)
        {
            // The checks run in a fixed order: command, then connection, then transaction. When
            // several arguments are null, the exception names the first one in that order.
            if (command==null)
            {
                throw new ArgumentNullException("command", "Cannot execute on a null command");
            }
            else
            if (conn==null)
            {
                throw new ArgumentNullException("conn", "Cannot execute on a null connection");
            }
            else
            if (transaction == null)
            {
                throw new ArgumentNullException("transaction", "Cannot execute on a null transaction");
            }
            else
            {
                InternalExecute(command, conn, transaction);
            }
        }
    }
}
