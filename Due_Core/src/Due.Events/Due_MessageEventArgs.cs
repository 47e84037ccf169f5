namespace Due.Events
{
    /// <summary>
    /// Event data carrying a message for the user: a title and a description.
    /// </summary>
    public class Due_MessageEventArgs : Due_EventArgs
    {
        public Due_MessageEventArgs(string title, string description)
            : this(title, description, null)
        {
        }

        public Due_MessageEventArgs(string title, string description, string infoTxt)
            : base(infoTxt)
        {
            Title = title;
            Description = description;
        }

        public string Title { get; set; }

        public string Description { get; set; }

        public override string ToString()
        {
            return Title + ": " + Description;
        }
    }
}
