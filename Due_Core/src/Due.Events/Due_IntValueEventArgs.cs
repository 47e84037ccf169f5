namespace Due.Events
{
    /// <summary>
    /// Event data carrying an integer value (e.g. the index of the item being processed).
    /// </summary>
    public class Due_IntValueEventArgs : Due_ValueEventArgs<int>
    {
        public Due_IntValueEventArgs(int val)
            : base(val)
        {
        }
    }
}
