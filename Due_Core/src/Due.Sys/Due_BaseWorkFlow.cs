using System;
using System.Collections;
using log4net;

namespace Due.Sys
{
    /// <summary>
    /// Base of a workflow that an application runs once with its command-line options: it checks
    /// its environment, then executes. Its settings are read as a manager's (keys made absolute
    /// by the workflow's type). Errors, warnings and information are logged and raised through
    /// MessageRaised; a question for the user is raised through UserActionRequested, and without
    /// a handler the answer is no.
    /// </summary>
    public abstract class Due_BaseWorkFlow : Due_BaseManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Due_BaseWorkFlow));

        public enum MessageLevel
        {
            Info,
            Warning,
            Error,
            UserActionRequest
        }

        /// <summary>
        /// A message of the workflow; for a user action request the handler sets Result.
        /// </summary>
        public class MessageEventArgs : EventArgs
        {
            public MessageEventArgs(MessageLevel level, long code, string title, string description, Exception exception)
            {
                Level = level;
                Code = code;
                Title = title;
                Description = description;
                Exception = exception;
            }

            public MessageLevel Level { get; private set; }

            public long Code { get; private set; }

            public string Title { get; private set; }

            public string Description { get; private set; }

            public Exception Exception { get; private set; }

            public bool Result { get; set; }
        }

        public event EventHandler<MessageEventArgs> MessageRaised;

        public event EventHandler<MessageEventArgs> UserActionRequested;

        /// <summary>
        /// The command-line options of the run (never null once Execute has started).
        /// </summary>
        public Hashtable Parameters { get; private set; }

        /// <summary>
        /// Checks the environment and executes the workflow with the given options. An exception
        /// of either step is reported as an error.
        /// </summary>
        /// <returns>False when a step threw.</returns>
        public bool Execute(Hashtable parameters)
        {
            Parameters = parameters ?? new Hashtable();

            try
            {
                _log.InfoFormat("Checking environment of workflow '{0}'...", GetType().Name);
                InternalCheckEnvironment();

                _log.InfoFormat("Executing workflow '{0}'...", GetType().Name);
                InternalExecute();
                _log.InfoFormat("Executed workflow '{0}'", GetType().Name);
                return true;
            }
            catch (Exception ex)
            {
                OnError(0, "Errore imprevisto", ex.Message, ex);
                return false;
            }
        }

        protected abstract void InternalCheckEnvironment();

        protected abstract void InternalExecute();

        protected void OnInfo(long code, string title, string description)
        {
            _log.InfoFormat("[{0}] {1}: {2}", code, title, description);
            Raise(MessageRaised, new MessageEventArgs(MessageLevel.Info, code, title, description, null));
        }

        protected void OnWarning(long code, string title, string description)
        {
            _log.WarnFormat("[{0}] {1}: {2}", code, title, description);
            Raise(MessageRaised, new MessageEventArgs(MessageLevel.Warning, code, title, description, null));
        }

        protected void OnError(long code, string title, string description, Exception exception)
        {
            _log.Error(string.Format("[{0}] {1}: {2}", code, title, description), exception);
            Raise(MessageRaised, new MessageEventArgs(MessageLevel.Error, code, title, description, exception));
        }

        /// <summary>
        /// Asks the user; true when the handler answers yes.
        /// </summary>
        protected bool OnUserActionRequested(long code, string title, string description)
        {
            MessageEventArgs args = new MessageEventArgs(MessageLevel.UserActionRequest, code, title, description, null);
            Raise(UserActionRequested, args);
            _log.InfoFormat("[{0}] {1}: {2} -> {3}", code, title, description, args.Result ? "yes" : "no");
            return args.Result;
        }

        private void Raise(EventHandler<MessageEventArgs> handler, MessageEventArgs args)
        {
            if (handler != null)
                handler(this, args);
        }
    }
}
