/*
 * Runs one pending import command using the caller's connection and transaction.
 */
using Due.Data;
using System.Data;
namespace Due.SyncTool
{
    public interface Due_ISyncToolImportProcessor
    {
        void Execute(Due.Data.SyncToolImportPendingCommand command, IDbConnection conn, IDbTransaction transaction);
    }
}
