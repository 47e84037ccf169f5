/*
 * Keeps items in a private list and writes them to XML as one child element per item under the
 * parent node, then reads them back from the matching child elements. Adding an item through Add,
 * the array or list constructors, Add(T[]), AddRange or FromXmlNode applies the derived list's
 * rules: null items, duplicates and, optionally, a reflection check of primary-key properties. The
 * indexer setter and Insert write straight to the list and apply none of these rules. A search
 * turns each item into text and keeps the items whose text contains the search string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

using FenreTix.Classes.DesignPatterns.Adapter;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// A list of items that serializes itself to XML, one inner element per item
    /// (<see cref="GetInnerElementTagName"/>); derived lists say how a new item is made from its
    /// node and which items they accept.
    /// </summary>
    [Serializable]
    public abstract class MITEBEX_XmlWeakTypedSerializableDeserializableList<T> : MITEBEX_XmlSerializableDeserializable, IList<T>
    {
        private readonly List<T> _items = new List<T>();

        protected MITEBEX_XmlWeakTypedSerializableDeserializableList()
        {
        }

        /// <summary>
        /// Each element goes through the virtual Add, so the derived rules run from the base
        /// constructor, before any derived constructor body has run.
        /// </summary>
        protected MITEBEX_XmlWeakTypedSerializableDeserializableList(T[] array)
        {
            if (array != null)
                foreach (T item in array)
                    Add(item);
        }

        protected MITEBEX_XmlWeakTypedSerializableDeserializableList(List<T> list)
            : this(list == null ? null : list.ToArray())
        {
        }

        protected MITEBEX_XmlWeakTypedSerializableDeserializableList(MITEBEX_XmlWeakTypedSerializableDeserializableList<T> srcList)
            : this(srcList == null ? null : srcList.ToArray())
        {
        }

        protected MITEBEX_XmlWeakTypedSerializableDeserializableList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region Rules of the derived list
        /// <summary>Makes the (empty) item that the node <paramref name="n"/> will be read into.</summary>
        protected abstract T GetNewItemInstance(XmlNode n);
        public abstract bool AllowDuplicatedItems();
        public abstract bool AllowNullItems();
        /// <summary>When true, an item is accepted only if its primary key fields (<see cref="MITEBEX_DataInterfaceFieldAttribute"/>) are set.</summary>
        public abstract bool CheckItemsValidityByReflectionInspection();
        public abstract string GetInnerElementTagName();
        #endregion

        #region XML
        /// <summary>
        /// The base part is written first and the item elements are appended after it. A null item
        /// gives an empty element, and an item that is not XML-serializable gives an element
        /// holding its ToString text.
        /// </summary>
        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            // The parent may be the document itself, whose OwnerDocument is null, so the document
            // is taken from the node in that case.
            XmlDocument doc = parentNode as XmlDocument ?? parentNode.OwnerDocument;
            foreach (T item in _items)
            {
                XmlElement e = doc.CreateElement(GetInnerElementTagName());
                parentNode.AppendChild(e);
                MITEBEX_IXmlSerializable s = item as MITEBEX_IXmlSerializable;
                if (s != null)
                    s.SerializeIntoXmlNode(e);
                else if (item != null)
                    e.InnerText = item.ToString();
            }
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // The list is cleared before the null check, so a null node leaves the list empty.
            _items.Clear();
            if (nodo == null)
                return;
            // Only direct child elements named by GetInnerElementTagName are read. Other elements,
            // text and comments are skipped.
            foreach (XmlNode n in nodo.ChildNodes)
            {
                if (!(n is XmlElement) || n.Name != GetInnerElementTagName())
                    continue;
                T item = GetNewItemInstance(n);
                MITEBEX_IXmlDeserializable d = item as MITEBEX_IXmlDeserializable;
                if (d != null)
                    d.FromXmlNode(n);
                // Items pass through Add, so a duplicate or invalid item in the XML throws after
                // the earlier items have been kept.
                Add(item);
            }
        }
        #endregion

        #region Search
        /// <summary>
        /// The items whose XML text contains <paramref name="searchString"/> (case-insensitive); an
        /// empty search string gives every item.
        /// </summary>
        public virtual T[] FindAsArrayBySearchString(string searchString, MITEBEX_IIdentityProfile identity)
        {
            List<T> found = new List<T>();
            foreach (T item in _items)
            {
                // The search string is checked for each item. If it has no readable content, every
                // item is returned, whatever its text.
                if (!MITEBEX_Utils.HasReadableContent(searchString))
                {
                    found.Add(item);
                    continue;
                }
                MITEBEX_IXmlSerializable s = item as MITEBEX_IXmlSerializable;
                // Serializable items are searched on the inner text of their XML, so every nested
                // value counts. For example, "ab" matches an item whose XML text is "xAbY".
                string text = s != null ? s.ToXmlNode().InnerText : MITEBEX_Utils.SafeCastToString(item);
                if (text.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) >= 0)
                    found.Add(item);
            }
            return found.ToArray();
        }
        #endregion

        #region IList<T>
        public virtual void Add(T item)
        {
            // The checks run in order: null, then duplicate, then key validity. Null items skip
            // the duplicate check, so several nulls are accepted whenever nulls are allowed.
            if (item == null && !AllowNullItems())
                throw new MITEBEX_ArgumentNullException(1380L, "item", "This list does not accept null items");
            // Duplicates are found with Contains, which compares items with their Equals method.
            if (!AllowDuplicatedItems() && item != null && _items.Contains(item))
                throw new MITEBEX_ArgumentException(1381L, "This list does not accept duplicated items", "item");
            if (item != null && CheckItemsValidityByReflectionInspection())
                CheckItemValidity(item);
            _items.Add(item);
        }

        public virtual bool Remove(T item)
        {
            // Removes only the first item equal to the given one.
            return _items.Remove(item);
        }

        public virtual void Clear()
        {
            _items.Clear();
        }

        /// <summary>Adds each item of the array, by the list's rules.</summary>
        public void Add(T[] items)
        {
            if (items != null)
                foreach (T item in items)
                    Add(item);
        }

        public void AddRange(IEnumerable<T> items)
        {
            // A null sequence throws here when the loop starts, whereas Add(T[]) skips a null
            // array.
            foreach (T item in items)
                Add(item);
        }

        public T this[int index]
        {
            get { return _items[index]; }
            set { _items[index] = value; }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Contains(T item)
        {
            return _items.Contains(item);
        }

        public int IndexOf(T item)
        {
            return _items.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            _items.Insert(index, item);
        }

        public void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            _items.CopyTo(array, arrayIndex);
        }

        public T[] ToArray()
        {
            return _items.ToArray();
        }

        public void Sort(Comparison<T> comparison)
        {
            _items.Sort(comparison);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }
        #endregion

        private static void CheckItemValidity(T item)
        {
            // Properties are read from the item's runtime type, so keys declared on a derived item
            // type are checked too.
            foreach (PropertyInfo p in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                MITEBEX_DataInterfaceFieldAttribute a = (MITEBEX_DataInterfaceFieldAttribute)Attribute.GetCustomAttribute(p, typeof(MITEBEX_DataInterfaceFieldAttribute));
                if (a == null || !p.CanRead || p.GetIndexParameters().Length > 0)
                    continue;
                // A value-type key boxes to a non-null object and always passes. For example, an
                // int key equal to 0 is accepted, and only reference or nullable key properties
                // holding null are rejected. The first such property throws.
                if (a.KeyType == MITEBEX_KeyType.PrimaryKey && p.GetValue(item, null) == null)
                    throw new MITEBEX_ArgumentException(1382L, "The item has no value for its key field " + p.Name, "item");
            }
        }
    }
}
