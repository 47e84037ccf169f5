namespace Due.Data
{
    /// <summary>
    /// Kind of change a sync tool record command carries (the Type attribute of its XML and the
    /// Type column of the command queues).
    /// </summary>
    public enum Due_XmlRecordCommandType
    {
        Insert = 1,
        Update = 2,
        Delete = 3
    }
}
