namespace Due.Events
{
    /// <summary>
    /// Event data carrying a value.
    /// </summary>
    public class Due_ValueEventArgs<T> : Due_EventArgs
    {
        public Due_ValueEventArgs(T val)
        {
            Value = val;
        }

        /// <summary>
        /// The value the event is about.
        /// </summary>
        public T Value { get; protected set; }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }
}
