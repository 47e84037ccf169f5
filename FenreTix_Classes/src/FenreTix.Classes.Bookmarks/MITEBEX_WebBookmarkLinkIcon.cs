using System.Web.UI.WebControls;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Bookmarks
{
    /// <summary>
    /// The icon link of a bookmark (its icon, or its title when it has none).
    /// </summary>
    public class MITEBEX_WebBookmarkLinkIcon : HyperLink
    {
        public MITEBEX_WebBookmarkLinkIcon(MITEBEX_WebBookmark bookmark)
        {
            if (bookmark == null)
                throw new MITEBEX_ArgumentNullException(1630, "bookmark", "Cannot show a null bookmark");
            NavigateUrl = bookmark.Url;
            ToolTip = bookmark.Title;
            Text = bookmark.Title;
            if (!string.IsNullOrEmpty(bookmark.IconUrl))
                ImageUrl = bookmark.IconUrl;
        }
    }
}
