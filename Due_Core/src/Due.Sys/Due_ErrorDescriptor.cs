using System;

namespace Due.Sys
{
    /// <summary>
    /// An error to show to the user or to send to the errors server: title, message, extended
    /// message and the exception.
    /// </summary>
    public class Due_ErrorDescriptor
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public string ExtendedMessage { get; set; }

        public Exception Error { get; set; }

        public override string ToString()
        {
            string text = Title + ": " + Message;
            if (!string.IsNullOrEmpty(ExtendedMessage))
                text += Environment.NewLine + ExtendedMessage;
            if (Error != null)
                text += Environment.NewLine + Error.Message;
            return text;
        }
    }
}
