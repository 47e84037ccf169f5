/*
 * Keeps the date and the author code string of an action on an item, and writes them as the
 * actionDate and authorCodeString child elements. The date starts as the moment the object is
 * built. The author string passes through SafeCastToString on every set through the property.
 */
using System;
using System.Xml;

using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.MetaData
{
    /// <summary>
    /// Common part of the creation and last-update descriptors: the action's date (the moment the
    /// descriptor is made, until it is set) and its author's code string (empty when unknown).
    /// </summary>
    [Serializable]
    public abstract class MITEBEX_ActionDescriptor : MITEBEX_XmlSerializableDeserializable, MITEBEX_IActionDescriptor
    {
        private const string _actionDateTagName = "actionDate";
        private const string _authorCodeStringTagName = "authorCodeString";

        private DateTime _actionDate = DateTime.Now;
        private string _authorCodeString = string.Empty;

        public DateTime ActionDate
        {
            get { return _actionDate; }
            set { _actionDate = value; }
        }

        public string AuthorCodeString
        {
            get { return _authorCodeString; }
            set { _authorCodeString = MITEBEX_Utils.SafeCastToString(value); }
        }

        public bool HasKnownAuthor
        {
            get { return MITEBEX_Utils.HasReadableContent(_authorCodeString); }
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_DateTime(parentNode, _actionDate, _actionDateTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _authorCodeString, _authorCodeStringTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // The current date is passed as the fallback, so XML without an actionDate keeps the
            // construction time instead of resetting it. The author string falls back to empty
            // instead.
            _actionDate = SerializationProcessor.FromParentXmlNode_DateTime(nodo, _actionDateTagName, _actionDate);
            // This is read straight into the field, so it does not pass through the setter's
            // SafeCastToString.
            _authorCodeString = SerializationProcessor.FromParentXmlNode_String(nodo, _authorCodeStringTagName, string.Empty);
        }
    }
}
