/*
 * Enums tracking whether a sync import or export was not attempted, executed or failed.
 */
namespace Due.SyncTool
{
    public enum Due_SyncToolImportState
    {
        NotAttempted = 1,
        Executed = 2,
        Failed = 3
    }

    public enum Due_SyncToolExportState
    {
        NotAttempted = 1,
        Executed = 2,
        Failed = 3
    }
}
