namespace Due.Sys
{
    /// <summary>
    /// How far a job has gone: items processed out of the total.
    /// </summary>
    public class Due_ProgressionState
    {
        public int Total { get; set; }

        public int Processed { get; set; }

        public override string ToString()
        {
            return string.Format("{0} / {1}", Processed, Total);
        }
    }
}
