/*
 * Collects two-part messages keyed by title and renders a text block of at most seven of them.
 * Reading an unknown title through the indexer creates its entry, so callers can set a Description
 * without adding it first. The SortedList keeps entries in key order, and ToString prints the last
 * ones in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Due.BootStrapper
{
    public class Due_TwoColumnMessageListSortedByTitle
    {
        private const int MAX_VISIBLE_ROWS = 7;

        SortedList<string,Due_TwoColumnMessage> _messages;

        public Due_TwoColumnMessageListSortedByTitle()
        {
            _messages=new SortedList<string,Due_TwoColumnMessage>();
        }

        /// <summary>
        /// A missing title gets a new entry whose Description stays null until set. A null title
        /// throws from SortedList.
        /// </summary>
        public Due_TwoColumnMessage this[string title]
        {
            get
            {
                if (! _messages.ContainsKey(title))
                {
                    _messages.Add(title, new Due_TwoColumnMessage(title));
                }
                return _messages[title];
            }
        }

        public void Clear()
        {
            _messages.Clear();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // With 10 entries the loop reads indices 3 to 9, the last seven titles in sorted
            // order. An empty list returns "".
            int visibleRowCount = Math.Min(MAX_VISIBLE_ROWS, _messages.Count);
            for(int i = 0; i< visibleRowCount; i++)
            {
                sb.AppendLine(_messages.Values[_messages.Count - visibleRowCount + i].ToString());
            }
            return sb.ToString();
        }

        public class Due_TwoColumnMessage
        {
            public string Description
            {
                get;
                set;
            }
            public string Title
            {
                get;
                set;
            }

            public Due_TwoColumnMessage(string title)
            {
                this.Title = title;
            }

            public override string ToString()
            {
                // A null Description formats as an empty string, for example "Build - ".
                return string.Format("{0} - {1}", Title, Description);
            }
        }
    }
}
