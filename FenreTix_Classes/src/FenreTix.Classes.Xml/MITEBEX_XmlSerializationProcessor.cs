/*
 * Turns members into child elements and back. All writing methods funnel into one general method,
 * which picks a layout from the value's kind and the mode: self-serializing object, XML node,
 * string sequence, or plain value as culture-invariant text. All reading methods funnel into one
 * generic reader, which finds the first child element with the tag name and rebuilds the value
 * from it. Self-serializing objects carry a "type" attribute with their class and assembly name,
 * so the reader can recreate that exact class. Null values are marked with an isNull attribute.
 * Conversion failures on reading fall back to the default after a logged warning.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// The XML serialization processor: writes the members of a serializable object into child
    /// elements of its node and reads them back. Values are written culture-invariant; objects that
    /// serialize themselves write their members inside their own element, which also carries their
    /// runtime type so that members declared as interfaces read back as the type they were.
    /// </summary>
    public sealed class MITEBEX_XmlSerializationProcessor : MITEBEX_IXmlSerializer, MITEBEX_IXmlDeserializer
    {
        /// <summary>
        /// Attribute and element names shared by the writer and the reader. Changing one leaves XML
        /// already written unreadable by this class.
        /// </summary>
        private const string _typeAttributeName = "type";
        private const string _nullAttributeName = "isNull";
        private const string _valueAttributeName = "value";
        private const string _itemTagName = "item";

        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MITEBEX_XmlSerializationProcessor));

        /// <summary>The processor every serializable object shares (it keeps no state).</summary>
        public static readonly MITEBEX_XmlSerializationProcessor Default = new MITEBEX_XmlSerializationProcessor();

        #region Serialization
        public void SerializeIntoXmlNode(XmlNode parentNode, object value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None)
        {
            if (parentNode == null)
                throw new ArgumentNullException("parentNode");

            // A null value writes nothing in the Nullify, OnlyIfReferenceNotNull and DefinedValue
            // modes. In any other mode it writes an empty element marked isNull="true". The reader
            // turns that marker into default(T), or into the default value for strings.
            if (value == null)
            {
                if (mode == MITEBEX_TypeSerializationMode.Nullify || mode == MITEBEX_TypeSerializationMode.OnlyIfReferenceNotNull
                    || mode == MITEBEX_TypeSerializationMode.DefinedValue)
                    return;
                XmlElement nullElement = CreateChild(parentNode, tagName);
                nullElement.SetAttribute(_nullAttributeName, "true");
                return;
            }

            XmlElement e = CreateChild(parentNode, tagName);

            MITEBEX_IXmlSerializable serializable = value as MITEBEX_IXmlSerializable;
            if (serializable != null)
            {
                // SingleNode leaves out the type attribute, so the reader falls back to the
                // current value's type or to the declared type.
                if (mode != MITEBEX_TypeSerializationMode.SingleNode)
                    e.SetAttribute(_typeAttributeName, GetTypeName(value.GetType()));
                serializable.SerializeIntoXmlNode(e);
                return;
            }

            XmlNode xmlValue = value as XmlNode;
            if (xmlValue != null)
            {
                // A document contributes its root element, which is imported as a deep copy into
                // this document. A document without a root leaves the element empty.
                XmlNode root = xmlValue is XmlDocument ? ((XmlDocument)xmlValue).DocumentElement : xmlValue;
                if (root != null)
                    e.AppendChild(e.OwnerDocument.ImportNode(root, true));
                return;
            }

            // Each string of the sequence becomes an item element. A null string is written as
            // empty text, so it reads back as an empty string.
            if (!(value is string) && value is IEnumerable<string>)
            {
                foreach (string s in (IEnumerable<string>)value)
                    CreateChild(e, _itemTagName).InnerText = s ?? string.Empty;
                return;
            }

            string text = ToInvariantString(value);
            // TypeEmbedding records the runtime type, so the reader can convert the text to that
            // type even when the member is declared as object.
            if (mode == MITEBEX_TypeSerializationMode.TypeEmbedding)
                e.SetAttribute(_typeAttributeName, GetTypeName(value.GetType()));
            // Double also copies the text into a value attribute, and the reader prefers that
            // attribute over the element text.
            if (mode == MITEBEX_TypeSerializationMode.Double)
                e.SetAttribute(_valueAttributeName, text);
            e.InnerText = text;
        }

        /// <summary>
        /// Each typed overload only passes its value, boxed where needed, to the general method, so
        /// the layout rules there apply unchanged.
        /// </summary>
        public void SerializeIntoXmlNode_String(XmlNode parentNode, string value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None)
        {
            SerializeIntoXmlNode(parentNode, value, tagName, mode);
        }

        public void SerializeIntoXmlNode_Bool(XmlNode parentNode, bool value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None)
        {
            SerializeIntoXmlNode(parentNode, value, tagName, mode);
        }

        public void SerializeIntoXmlNode_Int32(XmlNode parentNode, int value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None)
        {
            SerializeIntoXmlNode(parentNode, value, tagName, mode);
        }

        public void SerializeIntoXmlNode_Double(XmlNode parentNode, double value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None)
        {
            SerializeIntoXmlNode(parentNode, value, tagName, mode);
        }

        public void SerializeIntoXmlNode_DateTime(XmlNode parentNode, DateTime value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None)
        {
            SerializeIntoXmlNode(parentNode, value, tagName, mode);
        }

        public void SerializeIntoXmlNode_Version(XmlNode parentNode, Version value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None)
        {
            SerializeIntoXmlNode(parentNode, value, tagName, mode);
        }

        public void SerializeIntoXmlNode_StringList(XmlNode parentNode, IEnumerable<string> value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None)
        {
            SerializeIntoXmlNode(parentNode, value, tagName, mode);
        }

        public void SerializeIntoXmlNode_IXmlSerializable(XmlNode parentNode, MITEBEX_IXmlSerializable value, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None)
        {
            SerializeIntoXmlNode(parentNode, value, tagName, mode);
        }

        public void SerializeIntoXmlNode_EmbeddedXmlDocumentRoot(XmlNode parentNode, XmlNode document, string tagName, MITEBEX_TypeSerializationMode mode = MITEBEX_TypeSerializationMode.None)
        {
            SerializeIntoXmlNode(parentNode, document, tagName, mode);
        }
        #endregion

        #region Deserialization
        /// <summary>
        /// The current value doubles as the default, so a missing element leaves the member as it
        /// was.
        /// </summary>
        public T FromParentXmlNode<T>(XmlNode parentNode, T currentValue, string tagName)
        {
            return Read(parentNode, tagName, currentValue, currentValue);
        }

        public T FromParentXmlNode<T>(XmlNode parentNode, T currentValue, string tagName, T defaultValue)
        {
            return Read(parentNode, tagName, currentValue, defaultValue);
        }

        /// <summary>
        /// The default is also passed as the current value. A default of the written type is
        /// therefore filled in place rather than replaced.
        /// </summary>
        public T FromParentXmlNode_IXmlDeserializable<T>(XmlNode parentNode, string tagName, T defaultValue)
        {
            return Read(parentNode, tagName, defaultValue, defaultValue);
        }

        /// <summary>
        /// A null current value makes the fallback type string. An element marked isNull returns
        /// defaultValue, not null.
        /// </summary>
        public string FromParentXmlNode_String(XmlNode parentNode, string tagName, string defaultValue)
        {
            return Read<string>(parentNode, tagName, null, defaultValue);
        }

        public bool FromParentXmlNode_Bool(XmlNode parentNode, string tagName, bool defaultValue)
        {
            return Read(parentNode, tagName, defaultValue, defaultValue);
        }

        public int FromParentXmlNode_Int32(XmlNode parentNode, string tagName, int defaultValue)
        {
            return Read(parentNode, tagName, defaultValue, defaultValue);
        }

        public double FromParentXmlNode_Double(XmlNode parentNode, string tagName, double defaultValue)
        {
            return Read(parentNode, tagName, defaultValue, defaultValue);
        }

        public DateTime FromParentXmlNode_DateTime(XmlNode parentNode, string tagName, DateTime defaultValue)
        {
            return Read(parentNode, tagName, defaultValue, defaultValue);
        }

        public Version FromParentXmlNode_Version(XmlNode parentNode, string tagName, Version defaultValue)
        {
            return Read(parentNode, tagName, defaultValue, defaultValue);
        }

        /// <summary>
        /// Handled apart from the generic reader because a list is written as item children rather
        /// than as text. Only item elements count; other children are ignored.
        /// </summary>
        public List<string> FromParentXmlNode_StringList(XmlNode parentNode, string tagName, List<string> defaultValue)
        {
            XmlElement e = FindChild(parentNode, tagName);
            if (e == null || e.GetAttribute(_nullAttributeName) == "true")
                return defaultValue;
            List<string> result = new List<string>();
            foreach (XmlNode n in e.ChildNodes)
                if (n is XmlElement && n.Name == _itemTagName)
                    result.Add(n.InnerText);
            return result;
        }

        /// <summary>
        /// Reads the child element <paramref name="tagName"/> of <paramref name="parentNode"/>:
        /// a missing element gives <paramref name="defaultValue"/>; an object that reads itself is
        /// filled (the current one when it has the written type, else a new one); other values are
        /// converted from the element's text.
        /// </summary>
        private T Read<T>(XmlNode parentNode, string tagName, T currentValue, T defaultValue)
        {
            XmlElement e = FindChild(parentNode, tagName);
            if (e == null)
                return defaultValue;
            // Only strings map the isNull marker to the default. Every other type gets default(T),
            // e.g. 0 for an int or null for a class.
            if (e.GetAttribute(_nullAttributeName) == "true")
                return typeof(T) == typeof(string) ? defaultValue : default(T);

            // A type name that does not resolve, or is not assignable to T, is ignored. The
            // current value's runtime type is used instead, or else T itself.
            Type targetType = ResolveType(e.GetAttribute(_typeAttributeName));
            if (targetType == null || !typeof(T).IsAssignableFrom(targetType))
                targetType = currentValue != null ? currentValue.GetType() : typeof(T);

            if (typeof(MITEBEX_IXmlDeserializable).IsAssignableFrom(targetType))
            {
                // The current object is reused only when its runtime type matches exactly.
                // Otherwise a new instance is created, and non-public parameterless constructors
                // are allowed.
                object instance = currentValue != null && currentValue.GetType() == targetType
                    ? currentValue
                    : Activator.CreateInstance(targetType, true);
                ((MITEBEX_IXmlDeserializable)instance).FromXmlNode(e);
                return (T)instance;
            }

            if (typeof(XmlNode).IsAssignableFrom(targetType))
            {
                // Only the first element child is kept, copied into a new document. The result is
                // that document, or its root element when T does not expect a document. No element
                // child gives the default.
                XmlElement first = null;
                foreach (XmlNode n in e.ChildNodes)
                    if (n is XmlElement) { first = (XmlElement)n; break; }
                if (first == null)
                    return defaultValue;
                XmlDocument doc = new XmlDocument();
                doc.AppendChild(doc.ImportNode(first, true));
                return (T)(object)(typeof(XmlDocument).IsAssignableFrom(targetType) ? (XmlNode)doc : doc.DocumentElement);
            }

            // The value attribute written in Double mode wins over the element text.
            string text = e.HasAttribute(_valueAttributeName) ? e.GetAttribute(_valueAttributeName) : e.InnerText;
            try
            {
                return (T)FromInvariantString(text, targetType);
            }
            catch (Exception ex)
            {
                // A conversion failure is logged as a warning and returns the default, so one bad
                // value does not stop the caller from reading further members.
                _log.Warn("Unable to read the value of element '" + tagName + "' as " + targetType.FullName + ": " + ex.Message);
                return defaultValue;
            }
        }
        #endregion

        #region Helpers
        private static XmlElement CreateChild(XmlNode parentNode, string tagName)
        {
            XmlDocument doc = parentNode as XmlDocument ?? parentNode.OwnerDocument;
            XmlElement e = doc.CreateElement(tagName);
            parentNode.AppendChild(e);
            return e;
        }

        /// <summary>
        /// Returns the first direct child element with exactly this tag name, or null. A document
        /// is searched from its root element, and deeper descendants are not searched.
        /// </summary>
        private static XmlElement FindChild(XmlNode parentNode, string tagName)
        {
            if (parentNode == null)
                return null;
            if (parentNode is XmlDocument)
                parentNode = ((XmlDocument)parentNode).DocumentElement;
            if (parentNode == null)
                return null;
            foreach (XmlNode n in parentNode.ChildNodes)
                if (n is XmlElement && n.Name == tagName)
                    return (XmlElement)n;
            return null;
        }

        private static string GetTypeName(Type t)
        {
            // For example, class C in namespace N of assembly A gives "N.C, A"; no version or
            // public key is written.
            return t.FullName + ", " + t.Assembly.GetName().Name;
        }

        private static Type ResolveType(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            // Tries the name as written first. If that fails, the part before the first comma is
            // looked up in each assembly already loaded into the application domain.
            Type t = Type.GetType(name, false);
            if (t != null)
                return t;
            string fullName = name.Split(',')[0].Trim();
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = a.GetType(fullName, false);
                if (t != null)
                    return t;
            }
            return null;
        }

        private static string ToInvariantString(object value)
        {
            // Each branch picks a form the reader parses back exactly. Dates round-trip with their
            // kind, booleans become lowercase "true" or "false", and floating point uses "R" so
            // 0.1 stays 0.1. Cultures are written as their name, such as "it-IT".
            if (value is DateTime)
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            if (value is bool)
                return XmlConvert.ToString((bool)value);
            if (value is double)
                return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is float)
                return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is CultureInfo)
                return ((CultureInfo)value).Name;
            IFormattable f = value as IFormattable;
            // Enums write their name through ToString. Other formattable values, such as int or
            // decimal, use the invariant culture, so 1234.5 stays "1234.5".
            if (f != null && !(value is Enum))
                return f.ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }

        private static object FromInvariantString(string text, Type t)
        {
            // For a nullable target, empty text gives null and any other text is parsed as the
            // underlying type.
            Type u = Nullable.GetUnderlyingType(t);
            if (u != null)
            {
                if (string.IsNullOrEmpty(text))
                    return null;
                t = u;
            }
            if (t == typeof(string) || t == typeof(object))
                return text;
            if (t.IsEnum)
                return Enum.Parse(t, text, true);
            if (t == typeof(DateTime))
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            // The text is trimmed and lowercased first, so " True " reads as true.
            if (t == typeof(bool))
                return XmlConvert.ToBoolean(text.Trim().ToLowerInvariant());
            if (t == typeof(Version))
                return new Version(text);
            if (t == typeof(Guid))
                return new Guid(text);
            if (t == typeof(TimeSpan))
                return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            if (t == typeof(CultureInfo))
                return new CultureInfo(text);
            // Any other type goes through IConvertible with the invariant culture. A type that
            // cannot convert throws, and Read turns that into the default.
            return Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
