using System;

namespace FenreTix.Classes.MetaData
{
    /// <summary>
    /// The creation of an item: its author and date.
    /// </summary>
    [Serializable]
    public sealed class MITEBEX_CreationDescriptor : MITEBEX_ActionDescriptor, MITEBEX_ICreationDescriptor
    {
    }
}
