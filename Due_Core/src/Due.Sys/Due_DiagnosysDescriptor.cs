namespace Due.Sys
{
    /// <summary>
    /// One diagnostic check: what was checked (on which object), its outcome and the details.
    /// </summary>
    public class Due_DiagnosysDescriptor
    {
        public Due_DiagnosysDescriptor(object source, string title, string description, Due_DiagnosysResult result)
            : this(source, title, description, result, null)
        {
        }

        public Due_DiagnosysDescriptor(object source, string title, string description, Due_DiagnosysResult result, string details)
        {
            Source = source;
            Title = title;
            Description = description;
            Result = result;
            Details = details;
        }

        /// <summary>
        /// The object the check is about.
        /// </summary>
        public object Source { get; private set; }

        public string Title { get; private set; }

        public string Description { get; private set; }

        public Due_DiagnosysResult Result { get; private set; }

        /// <summary>
        /// Extended information on the outcome (may be null).
        /// </summary>
        public string Details { get; private set; }

        public override string ToString()
        {
            string text = string.Format("[{0}] {1}: {2}", Result, Title, Description);
            if (!string.IsNullOrEmpty(Details))
                text += " (" + Details + ")";
            return text;
        }
    }
}
