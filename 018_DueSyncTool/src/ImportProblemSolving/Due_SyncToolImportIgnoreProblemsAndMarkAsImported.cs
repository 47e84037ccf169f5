/*
 * Resolves a failed import by marking the failing pending command as executed at the current time
 * and saving it at once through the event's context. It takes on a failure only when the base
 * strategy accepts it and the failure is not a deadlock.
 */
using System;
    

using Due.Data;
using Due.SyncTool.ImportProblemSolving;
using log4net;
using System.Data.Objects;

namespace Due.SyncTool.ImportProblemSolving
{                                                         
    public sealed class Due_SyncToolImportIgnoreProblemsAndMarkAsImported : Due_SyncToolImportProblemSolvingStrategy
    {
        private ILog _log = LogManager.GetLogger(typeof(Due_SyncToolImportIgnoreProblemsAndMarkAsError));
        protected override void InternalExecute(Due_SyncToolImportRecordFailedEventArgs args)
        {
            
            if (_log.IsInfoEnabled)
            {
            _log.Info("Marking pending command "+args.Result.FailedCommand + " as executed");
            }
            args.Result.FailedCommand.ImportDate = DateTime.Now;
            args.Result.FailedCommand.ImportState = (int)Due_SyncToolImportState.Executed;
            // AcceptAllChangesAfterSave resets the context's change tracking once the write
            // succeeds.
            args.Context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
            if (_log.IsInfoEnabled)
            {
            _log.Info("Marked pending " + args.Result.FailedCommand + " command as executed");
            }
        }

        public override bool CanManage(Due_SyncToolImportRecordFailedEventArgs args)
        {
        	bool ret = base.CanManage(args);  
        	// A deadlock failure is refused here even when the base check passes.
        	ret &= !IsDeadLock(args.Result);
        	return ret; 
        }
        
    }
}
