using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FenreTix.Classes.Controls
{
    /// <summary>
    /// A radio button list whose items can show an image each: the image of an item is the URL
    /// at the same position in <see cref="ImageUrls"/>.
    /// </summary>
    public class MITEBEX_RadioButtonList : RadioButtonList
    {
        private readonly List<string> _imageUrls = new List<string>();

        /// <summary>The image URLs of the items, by position.</summary>
        public List<string> ImageUrls
        {
            get { return _imageUrls; }
        }

        protected override void RenderItem(ListItemType itemType, int repeatIndex, RepeatInfo repeatInfo, HtmlTextWriter writer)
        {
            if (itemType == ListItemType.Item && repeatIndex < _imageUrls.Count && !string.IsNullOrEmpty(_imageUrls[repeatIndex]))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveUrl(_imageUrls[repeatIndex]));
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, HttpUtility.HtmlAttributeEncode(Items[repeatIndex].Text));
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
            }
            base.RenderItem(itemType, repeatIndex, repeatInfo, writer);
        }
    }
}
