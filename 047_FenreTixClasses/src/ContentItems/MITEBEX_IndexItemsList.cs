using System;
using System.Collections.Generic;
using System.Linq;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Codes;
using System.Xml;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.ContentItems
{
    /// <summary>
    /// List of <see cref="MITEBEX_IndexItem"/> instances
    /// </summary>
    public class MITEBEX_IndexItemsList : MITEBEX_XmlSerializableDeserializableList<MITEBEX_IndexItem>
    {
        #region List methods

        /// <summary>
        /// Every node yields a fresh empty item; its fields are filled by the base deserialization,
        /// so the node itself is not read here.
        /// </summary>
        protected override MITEBEX_IndexItem GetNewItemInstance(XmlNode n)
        {
            return new MITEBEX_IndexItem();
        }

        #endregion

        #region SerializationItemsList methods

        /// <summary>
        /// Together with the null rule, the list refuses repeated or null entries.
        /// </summary>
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
            // Each item is written and read under this element name, so changing it breaks loading
            // of previously saved XML.
            return "indexItem";
        }

        #endregion

        #region Additional methods

        /// <summary>
        /// Given a source FenreTix.Classes.Codes.MITEBEX_StringCode, returns the words
        /// of the items whose source codes contain it.
        /// This method will panic with MITEBEX_ArgumentNullException, if given a null code.
        /// </summary>
        public string[] this[MITEBEX_StringCode code]
        {
            get
            {
                // A null code is rejected up front so a missing code is never treated as matching
                // nothing.
                if (code == null) throw new MITEBEX_ArgumentNullException(1392, "code", "Cannot retrieve words for a null code");

                // Algorithm:
                // Go trough all the items in the array and check whether the given
                // source code is contained in the item's list

                List<string> retVal = new List<string>();

                foreach (MITEBEX_IndexItem item in this)
                {
                    // Scans every item, so the cost grows with the whole index; a word appears
                    // once per item even if the code was added many times.
                    if (item.SourceCodes.Contains(code))
                        retVal.Add(item.Word);
                }

                return retVal.ToArray();
            }
        }

        #endregion
    }
}
