using System;

namespace Due.Events
{
    /// <summary>
    /// Event data carrying an error message for the user: title, description, extended
    /// information and the exception.
    /// </summary>
    public class Due_ErrorMessageEventArgs : Due_MessageEventArgs
    {
        public Due_ErrorMessageEventArgs(string title, string description, Exception exception)
            : this(title, description, exception == null ? null : exception.ToString(), exception)
        {
        }

        public Due_ErrorMessageEventArgs(string title, string description, string infoTxt, Exception exception)
            : base(title, description, infoTxt)
        {
            Exception = exception;
        }

        public Exception Exception { get; set; }
    }
}
