using System.ComponentModel;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// Shows a content item reference's properties in property grids and designers.
    /// </summary>
    public class MITEBEX_ContentItemReferenceConverter : ExpandableObjectConverter
    {
    }
}
