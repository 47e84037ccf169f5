/*
 * Operation result that also carries the web service response returned when sync-tool commands are
 * enqueued.
 */
using Due.Utils;
using Due_SyncToolWebServerWSClient.Due_SyncToolWS;

namespace Due.SyncTool
{
    public class Due_SyncToolUploadResult : Due.Utils.Due_OperationResult
    {
        public Due_EnqueueSyncToolCommandsResponse EnqueuedSyncToolCommandsServiceResponse { get; set; }
    }
}
