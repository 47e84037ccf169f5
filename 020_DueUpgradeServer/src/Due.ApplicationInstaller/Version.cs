namespace Due.ApplicationInstaller
{
    /// <summary>
    /// Version of the application installer protocol that the upgrade server speaks; the
    /// services report it through GetVersion.
    /// </summary>
    public static class Version
    {
        private const int CURRENT_VERSION = 1;

        public static int Current()
        {
            return CURRENT_VERSION;
        }
    }
}
