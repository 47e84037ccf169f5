/*
 * Carries one relational content item as event data. The constructor sets it once, and ContentItem
 * exposes it read-only, so handlers cannot replace it.
 */
using System;
using FenreTix.Classes.Membership;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.RelationalContents {
    public class MITEBEX_ContentItemEventArgs : EventArgs {
        private MITEBEX_IRelationalContentItem _currentContentItem;

        public MITEBEX_IRelationalContentItem ContentItem {
            get { return _currentContentItem; }
        }

        /// <summary>
        /// No null check is made, so a null item is stored and returned as is.
        /// </summary>
        public MITEBEX_ContentItemEventArgs(MITEBEX_IRelationalContentItem contentItem) {
            _currentContentItem = contentItem;
        }
    }
}
