using System;

namespace FenreTix.Classes.MetaData
{
    /// <summary>
    /// The last update of an item: its author and date.
    /// </summary>
    [Serializable]
    public sealed class MITEBEX_LastUpdateDescriptor : MITEBEX_ActionDescriptor, MITEBEX_ILastUpdateDescriptor
    {
    }
}
