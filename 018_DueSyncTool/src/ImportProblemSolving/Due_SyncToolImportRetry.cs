/*
 * Resolves a failed import by running the same pending command again through SyncToolManager,
 * reusing the failure's queue and context.
 */
using Due.Data;
using Due.SyncTool.ImportProblemSolving;
using log4net;

namespace Due.SyncTool.ImportProblemSolving
{
    public sealed class Due_SyncToolImportRetry : Due_SyncToolImportProblemSolvingStrategy
    {
        private ILog _log = LogManager.GetLogger(typeof(Due_SyncToolImportIgnoreProblemsAndMarkAsError));

        protected override void InternalExecute(Due_SyncToolImportRecordFailedEventArgs args)
        {
            if (_log.IsInfoEnabled)
            {
                _log.Info("Retrying executing pending failed command " + args.Result.FailedCommand);
            }

            // Nothing on the command is changed first, and this class keeps the base CanManage
            // rule.
            SyncToolManager.TryImportCommand(args.Result,
                                             args.Result.PendingImportCommandsQueue,
                                             args.Result.FailedCommand,
                                             args.Context);
        }
    }
}
