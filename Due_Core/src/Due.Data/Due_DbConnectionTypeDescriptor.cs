namespace Due.Data
{
    /// <summary>
    /// What the connection editor list shows for one connection kind.
    /// </summary>
    public class Due_DbConnectionTypeDescriptor
    {
        public Due_DbConnectionTypeAliases ConnectionTypeAlias { get; set; }
        public Due_ConnectionTypeAttribute ConnectionTypeWrapper { get; set; }
        public string Description { get; set; }
        public string ImageUri { get; set; }

        /// <summary>
        /// The editor list shows the descriptors as text.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
    }
}
