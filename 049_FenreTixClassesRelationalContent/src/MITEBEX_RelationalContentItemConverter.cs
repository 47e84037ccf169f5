using System.ComponentModel;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// Shows a content item's properties in property grids and designers.
    /// </summary>
    public class MITEBEX_RelationalContentItemConverter : ExpandableObjectConverter
    {
    }
}
