using System;

namespace Due.Events
{
    /// <summary>
    /// Event data carrying an information: a text, or an object (e.g. the SqlInfoMessageEventArgs
    /// of a server message) whose text is its string form.
    /// </summary>
    public class Due_EventArgs : EventArgs
    {
        public Due_EventArgs()
        {
        }

        public Due_EventArgs(object info)
        {
            InfoInternalValue = info;
        }

        /// <summary>
        /// The information as given.
        /// </summary>
        public object InfoInternalValue { get; set; }

        /// <summary>
        /// The information as text.
        /// </summary>
        public string InfoTxt
        {
            get { return InfoInternalValue == null ? null : InfoInternalValue.ToString(); }
        }

        public override string ToString()
        {
            return InfoTxt ?? string.Empty;
        }
    }
}
