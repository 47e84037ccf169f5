namespace Due.Events
{
    /// <summary>
    /// Event data carrying a text value (e.g. the description of a started task).
    /// </summary>
    public class Due_StringValueEventArgs : Due_ValueEventArgs<string>
    {
        public Due_StringValueEventArgs(string val)
            : base(val)
        {
        }
    }
}
