/*
 * Defines the strategies for handling a record that failed during sync-tool import; each strategy
 * says through CanManage whether it applies and acts through Execute. The abstract base supplies a
 * localized name and description, the manager lookup, and a deadlock test that lets strategies
 * turn down deadlocked failures. The two retry strategies switch a failed insert, and optionally
 * its whole pending queue, to update, save the context, and pass control back to the manager to
 * import again. Another strategy blocks by throwing, and the last marks the command as failed and
 * saves.
 */
using System;
using System.Data.Objects;
using System.Linq;
using Due.Data;
using Due.Sys;
using Due.Utils;
using log4net;

namespace Due.SyncTool.ImportProblemSolving
{
    public abstract class Due_SyncToolImportProblemSolvingStrategy : Due_BaseManager, Due_ICommand<Due_SyncToolImportRecordFailedEventArgs>, Due_IHasName, Due_IHasDescription
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_SyncToolImportProblemSolvingStrategy));

        protected abstract void InternalExecute(Due_SyncToolImportRecordFailedEventArgs args);

        public Due_SyncToolManager SyncToolManager
        {
            get { return Due_ManagersPool.GetManager<Due_SyncToolManager>(); }
        }

        public void Execute(Due_SyncToolImportRecordFailedEventArgs args)
        {
            InternalExecute(args);
        }

        public string Name
        {
            get { return GetLocalizedString("Name"); }
        }

        public string Description
        {
            get { return GetLocalizedString("Description"); }
        }

        public override string ToString()
        {
            return Name;
        }

        public virtual bool CanManage(Due_SyncToolImportRecordFailedEventArgs args)
        {
            // The base rule only requires a result; subclasses combine further conditions with it
            // using &=.
            return args.Result != null;
        }

        /// <summary>
        /// Returns false when the result, its error or the inner error is null. Otherwise it
        /// searches the error text, which must contain both the hex code and the lowercase word
        /// "deadlock"; Contains is case-sensitive, so text with only "Deadlock" does not match. The
        /// outcome is logged at Warn level either way.
        /// </summary>
        public static bool IsDeadLock(Due_SyncToolImportResult result)
        {
            if (result == null)
                return false;

            if (result.Error == null)
                return false;

            if (result.Error.Error == null)
                return false;

            string detailText = result.Error.Error.ToString();

            if (detailText == null)
                return false;

            bool isDeadLock = detailText.Contains("0x80131904") && detailText.Contains("deadlock");

            if (isDeadLock)
            {
                _log.Warn("Deadlock FOUND in result: " + result);
            }
            else
            {
                _log.Warn("Deadlock NOT FOUND in result: " + result);
            }

            return isDeadLock;
        }
    }

    public sealed class Due_SyncToolImportRetryAsUpdateAllCommandsInQueue : Due_SyncToolImportProblemSolvingStrategy
    {
        private ILog _log = LogManager.GetLogger(typeof(Due_SyncToolImportRetryAsUpdateAllCommandsInQueue));

        protected override void InternalExecute(Due_SyncToolImportRecordFailedEventArgs args)
        {
            if (_log.IsInfoEnabled)
            {
                _log.Info("Retrying executing pending failed command and all following commands in the same queue as UPDATE " + args.Result.FailedCommand);
            }

            // Both the in-memory record command and the stored failed command are switched to
            // Update, so the retry and the persisted row agree.
            args.Result.RecordCommand.OverriddenType = Due_XmlRecordCommandType.Update;
            args.Result.FailedCommand.Type = (int)Due_XmlRecordCommandType.Update;

            // Every queued command is switched too, both in its Type column and in the Type
            // attribute on the root of its XML row, because the row XML carries its own copy of
            // the type.
            foreach (SyncToolImportPendingCommand pending in args.Result.PendingImportCommandsQueue)
            {
                pending.Type = (int)Due_XmlRecordCommandType.Update;

                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(pending.Row);

                var typeAttribute = doc.DocumentElement.SelectSingleNode("@Type") as System.Xml.XmlAttribute;
                typeAttribute.InnerText = ((int)Due_XmlRecordCommandType.Update).ToString();

                pending.Row = doc.OuterXml;
            }

            // Changes are persisted and accepted before the retry call.
            args.Context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

            // Control returns to the manager to import the updated failed command again, together
            // with its queue and context.
            SyncToolManager.TryImportCommand(args.Result, args.Result.PendingImportCommandsQueue, args.Result.FailedCommand, args.Context);
        }

        public override bool CanManage(Due_SyncToolImportRecordFailedEventArgs args)
        {
            bool canManage = base.CanManage(args);

            canManage &= !IsDeadLock(args.Result);
            // Applies only to a failed Insert that is not a deadlock and has a pending queue; for
            // example, an Insert that failed with a deadlock is declined.
            canManage &= args.Result != null && (args.Result.RecordCommand.EffectiveType == Due_XmlRecordCommandType.Insert) && (args.Result.PendingImportCommandsQueue != null);

            return canManage;
        }
    }

    public sealed class Due_SyncToolImportRetryAsUpdate : Due_SyncToolImportProblemSolvingStrategy
    {
        private ILog _log = LogManager.GetLogger(typeof(Due_SyncToolImportRetryAsUpdate));

        protected override void InternalExecute(Due_SyncToolImportRecordFailedEventArgs args)
        {
            if (_log.IsInfoEnabled)
            {
                _log.Info("Retrying executing pending failed command as UPDATE " + args.Result.FailedCommand);
            }

            args.Result.RecordCommand.OverriddenType = Due_XmlRecordCommandType.Update;
            args.Result.FailedCommand.Type = (int)Due_XmlRecordCommandType.Update;

            args.Context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

            SyncToolManager.TryImportCommand(args.Result, args.Result.PendingImportCommandsQueue, args.Result.FailedCommand, args.Context);
        }

        public override bool CanManage(Due_SyncToolImportRecordFailedEventArgs args)
        {
            bool canManage = base.CanManage(args);

            canManage &= !IsDeadLock(args.Result);
            // Same as the queue variant but with no queue requirement, so it also accepts a null
            // queue; here only the failed command changes type.
            canManage &= args.Result != null && (args.Result.RecordCommand.EffectiveType == Due_XmlRecordCommandType.Insert);

            return canManage;
        }
    }

    /// <summary>
    /// Does not override CanManage, so it accepts any failure that has a result, deadlocks
    /// included.
    /// </summary>
    public sealed class Due_SyncToolImportBlock : Due_SyncToolImportProblemSolvingStrategy
    {
        private ILog _log = LogManager.GetLogger(typeof(Due_SyncToolImportBlock));

        protected override void InternalExecute(Due_SyncToolImportRecordFailedEventArgs args)
        {
            // The null check only guards the log line; the exception below is thrown in every
            // case.
            if (args.Result != null)
            {
                _log.Warn("Blocking pending failed command " + args.Result.FailedCommand);
            }

            throw new Due_SyncToolImportException(args.Result);
        }
    }

    public sealed class Due_SyncToolImportIgnoreProblemsAndMarkAsError : Due_SyncToolImportProblemSolvingStrategy
    {
        private ILog _log = LogManager.GetLogger(typeof(Due_SyncToolImportIgnoreProblemsAndMarkAsError));

        protected override void InternalExecute(Due_SyncToolImportRecordFailedEventArgs args)
        {
            if (_log.IsInfoEnabled)
            {
                _log.Info("Marking pending command " + args.Result.FailedCommand + " as failed");
            }

            // Marks the command Failed and stamps the local time; nothing is thrown, so the
            // failure is recorded rather than stopping the import.
            args.Result.FailedCommand.ImportState = (int)Due_SyncToolImportState.Failed;
            args.Result.FailedCommand.ImportDate = DateTime.Now;

            args.Context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);

            if (_log.IsInfoEnabled)
            {
                _log.Info("Marked pending " + args.Result.FailedCommand + " command as failed");
            }
        }

        public override bool CanManage(Due_SyncToolImportRecordFailedEventArgs args)
        {
            bool canManage = base.CanManage(args);

            // Accepts any failure that has a result, except a deadlock.
            canManage &= !IsDeadLock(args.Result);

            return canManage;
        }
    }
}
