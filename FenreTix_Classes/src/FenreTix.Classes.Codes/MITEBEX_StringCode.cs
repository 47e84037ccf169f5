using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml;

using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Codes
{
    /// <summary>
    /// A code made of a plain string value. Two codes are equal when their values are equal.
    /// </summary>
    [Serializable, Browsable(true), Description("A string code")]
    public class MITEBEX_StringCode : MITEBEX_XmlSerializableDeserializable, MITEBEX_ICode
    {
        private const string _valueTagName = "value";

        private string _value = string.Empty;

        public MITEBEX_StringCode()
        {
        }

        public MITEBEX_StringCode(string val)
        {
            Value = val;
        }

        public MITEBEX_StringCode(MITEBEX_ICode c)
        {
            if (c == null)
                throw new Utils.MITEBEX_ArgumentNullException(1001L, "c", "Cannot build a code from a null code");
            Value = c.Value;
        }

        public MITEBEX_StringCode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>The string value of the code.</summary>
        public virtual string Value
        {
            get { return _value; }
            set { _value = value ?? string.Empty; }
        }

        /// <summary>Every string is a valid value for a plain string code.</summary>
        public virtual bool IsValueValid(string value)
        {
            return value != null;
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Value, _valueTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            Value = SerializationProcessor.FromParentXmlNode_String(nodo, _valueTagName, string.Empty);
        }

        public override bool Equals(object obj)
        {
            MITEBEX_ICode c = obj as MITEBEX_ICode;
            return c != null && c.Value == Value;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value;
        }

        /// <summary>Two codes are equal when both are null or their values are equal.</summary>
        public static bool operator ==(MITEBEX_StringCode a, MITEBEX_StringCode b)
        {
            return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
        }

        public static bool operator !=(MITEBEX_StringCode a, MITEBEX_StringCode b)
        {
            return !(a == b);
        }

        /// <summary>The value of the code (null for a null code).</summary>
        public static explicit operator string(MITEBEX_StringCode c)
        {
            return c == null ? null : c.Value;
        }
    }
}
