/*
 * Event signature for new client generation, with details in Due_NewClientGenerationEventArgs.
 */
namespace Due.SyncTool
{
    public delegate void Due_NewClientGenerationEventHandler(object sender, Due_NewClientGenerationEventArgs e);
}
