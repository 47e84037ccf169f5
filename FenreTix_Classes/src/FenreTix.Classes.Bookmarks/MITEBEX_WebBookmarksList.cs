using System;
using System.Xml;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Bookmarks
{
    /// <summary>
    /// The bookmarks of a content items service.
    /// </summary>
    [Serializable]
    public class MITEBEX_WebBookmarksList : MITEBEX_XmlSerializableDeserializableList<MITEBEX_WebBookmark>
    {
        protected override MITEBEX_WebBookmark GetNewItemInstance(XmlNode n)
        {
            return new MITEBEX_WebBookmark();
        }

        public override bool AllowDuplicatedItems()
        {
            return false;
        }

        public override bool AllowNullItems()
        {
            return false;
        }

        public override bool CheckItemsValidityByReflectionInspection()
        {
            return false;
        }

        public override string GetInnerElementTagName()
        {
            return "bookmark";
        }
    }
}
