namespace Due.Data
{
    /// <summary>
    /// A column of a database table, as the sync tool record commands list the primary key
    /// columns of their table (Due_XmlRecordCommand.Info["PrimaryKeyColumns"]).
    /// </summary>
    public class Due_TableColumnsInfo
    {
        public string ColumnName { get; set; }
    }
}
