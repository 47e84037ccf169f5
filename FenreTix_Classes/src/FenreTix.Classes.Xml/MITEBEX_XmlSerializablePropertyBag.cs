/*
 * Keeps named values in a dictionary and writes each entry as an element holding a key element and
 * a value element. Reading clears the bag and rebuilds it from such elements. Values that
 * serialize themselves write into their value element and are read back into an instance taken
 * from the subclass's template entry. Other values go through culture-invariant text conversion.
 * With _safeMode set, as the parameterless constructor does, looking up an absent or null name
 * returns _defaultValue instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// A dictionary of values by name that serializes itself to XML, one element
    /// (<see cref="GetInnerElementTagName"/>) per entry with the name in its "key" element and the
    /// value in its "value" element.
    /// In safe mode a missing name reads as the default value instead of throwing.
    /// </summary>
    [Serializable]
    public abstract class MITEBEX_XmlSerializablePropertyBag<T> : MITEBEX_XmlSerializableDeserializable, IEnumerable<KeyValuePair<string, T>>
    {
        private const string _keyTagName = "key";
        private const string _valueTagName = "value";

        /// <summary>
        /// Holds the entries. Keys are compared case-sensitively, and the dictionary refuses a null
        /// key.
        /// </summary>
        private readonly Dictionary<string, T> _values = new Dictionary<string, T>();
        private readonly bool _safeMode;
        private readonly T _defaultValue;

        protected MITEBEX_XmlSerializablePropertyBag()
            : this(true, default(T))
        {
        }

        protected MITEBEX_XmlSerializablePropertyBag(bool safeMode, T defaultValue)
        {
            _safeMode = safeMode;
            _defaultValue = defaultValue;
        }

        /// <summary>An empty entry, whose value (when set) is the instance an entry is read into.</summary>
        protected abstract KeyValuePair<string, T> GetNewKVPInstance();

        /// <summary>The name of the element of each entry.</summary>
        public virtual string GetInnerElementTagName()
        {
            return "property";
        }

        public T this[string key]
        {
            get
            {
                T v;
                if (key != null && _values.TryGetValue(key, out v))
                    return v;
                if (_safeMode)
                    return _defaultValue;
                // Without _safeMode, both an absent name and a null name end here.
                throw new KeyNotFoundException("No property '" + key + "' in the bag");
            }
            // Setting a name overwrites an existing entry; a null key makes the dictionary throw.
            set { _values[key] = value; }
        }

        /// <summary>Adds the value under a name the bag does not hold yet.</summary>
        public void Add(string key, T value)
        {
            // Unlike the indexer, a name that is already present makes the dictionary throw
            // instead of overwriting.
            _values.Add(key, value);
        }

        public bool ContainsKey(string key)
        {
            return key != null && _values.ContainsKey(key);
        }

        public bool Remove(string key)
        {
            return _values.Remove(key);
        }

        public void Clear()
        {
            _values.Clear();
        }

        public int Count
        {
            get { return _values.Count; }
        }

        public ICollection<string> Keys
        {
            get { return _values.Keys; }
        }

        public ICollection<T> Values
        {
            get { return _values.Values; }
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            // Works whether the parent is a whole document or a node inside one.
            XmlDocument doc = parentNode as XmlDocument ?? parentNode.OwnerDocument;
            foreach (KeyValuePair<string, T> kvp in _values)
            {
                XmlElement entry = doc.CreateElement(GetInnerElementTagName());
                entry.AppendChild(doc.CreateElement(_keyTagName)).InnerText = kvp.Key;
                // For example, the entry "a" with value 1 becomes a property element whose key
                // child has text "a" and whose value child has text "1".
                XmlElement e = (XmlElement)entry.AppendChild(doc.CreateElement(_valueTagName));
                parentNode.AppendChild(entry);
                MITEBEX_IXmlSerializable s = kvp.Value as MITEBEX_IXmlSerializable;
                // A self-serializing value writes its members inside the value element. Any other
                // non-null value becomes invariant text. A null value leaves the element empty.
                if (s != null)
                    s.SerializeIntoXmlNode(e);
                else if (kvp.Value != null)
                    e.InnerText = Convert.ToString(kvp.Value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // Reading replaces the whole content, and a null node leaves the bag empty.
            _values.Clear();
            if (nodo == null)
                return;
            foreach (XmlNode n in nodo.ChildNodes)
            {
                XmlElement e = n as XmlElement;
                // Only elements named by GetInnerElementTagName that have a key child count; any
                // other child is skipped.
                XmlNode key = e != null && e.Name == GetInnerElementTagName() ? e.SelectSingleNode(_keyTagName) : null;
                if (key == null)
                    continue;
                // A missing value element is replaced by an empty detached one, so the value reads
                // as empty text.
                e = (XmlElement)e.SelectSingleNode(_valueTagName) ?? e.OwnerDocument.CreateElement(_valueTagName);
                T value;
                if (typeof(MITEBEX_IXmlDeserializable).IsAssignableFrom(typeof(T)))
                {
                    KeyValuePair<string, T> template = GetNewKVPInstance();
                    // The template's value, when present, is the object that gets filled.
                    // Otherwise a new T is built, and non-public constructors are allowed.
                    object instance = template.Value != null ? template.Value : Activator.CreateInstance(typeof(T), true);
                    ((MITEBEX_IXmlDeserializable)instance).FromXmlNode(e);
                    value = (T)instance;
                }
                else
                {
                    // Text that cannot be converted to T throws here. The entries read so far stay
                    // in the bag.
                    value = (T)Convert.ChangeType(e.InnerText, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
                }
                // When a key repeats, the last entry read wins.
                _values[key.InnerText] = value;
            }
        }

        public IEnumerator<KeyValuePair<string, T>> GetEnumerator()
        {
            return _values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _values.GetEnumerator();
        }

        public override string ToString()
        {
            // Lists the entries in the dictionary's enumeration order as key=value, each followed
            // by a semicolon, e.g. "a=1;b=2;".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (KeyValuePair<string, T> kvp in _values)
                sb.Append(kvp.Key).Append('=').Append(kvp.Value).Append(';');
            return sb.ToString();
        }
    }
}
