namespace Due.Sys
{
    /// <summary>
    /// The outcome of comparing the versions of a client and of its server.
    /// </summary>
    public class Due_VersionsComparision
    {
        public string ClientVersion { get; set; }

        public string ServerVersion { get; set; }

        public bool AreVersionsCompatible { get; set; }

        public string Description { get; set; }

        public override string ToString()
        {
            return string.Format("Client {0}, server {1}: {2}", ClientVersion, ServerVersion, AreVersionsCompatible ? "compatible" : "not compatible");
        }
    }
}
