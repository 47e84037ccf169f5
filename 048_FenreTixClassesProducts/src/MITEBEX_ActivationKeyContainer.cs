/*
 * Holds an optional crypto key with a text description and round-trips both through XML. Validity
 * is not stored state: it is derived from whether a key is present, so a container read from XML
 * is valid only when a value element was found. CreateNewFromXmlDom builds an empty instance
 * through the private constructor, then lets the inherited FromXmlDom populate it.
 */
namespace FenreTix.Classes.Products
{
    using FenreTix.Classes.GenericInterfaces;
    using FenreTix.Classes.Security;
    using FenreTix.Classes.Utils;
    using FenreTix.Classes.Xml;
    using System.Xml;

    public class MITEBEX_ActivationKeyContainer : MITEBEX_XmlSerializableDeserializable, MITEBEX_IValid, MITEBEX_IHasFriendlyDescription
    {
        private MITEBEX_CryptoKey _value;
        private string _description = string.Empty;
        private const string _valueTagName = "value";
        private const string _isValidTagName = "isValid";
        private const string _descriptionTagName = "description";

        /// <summary>
        /// Used only by CreateNewFromXmlDom; the instance starts invalid, and this placeholder
        /// description is passed as the fallback when FromXmlNode reads the description element.
        /// </summary>
        private MITEBEX_ActivationKeyContainer()
        {
            this._value = null;
            this._description = "Key container not initialized";
        }

        /// <summary>
        /// A null value is accepted and gives a container whose IsValid is false.
        /// </summary>
        public MITEBEX_ActivationKeyContainer(MITEBEX_CryptoKey value, string description)
        {
            this._value = value;
            this._description = description;
        }

        public MITEBEX_CryptoKey KeyNode
        {
            get
            {
                return this.GetValue();
            }
        }

        public bool IsValid
        {
            get
            {
                return (this._value != null);
            }
        }

        public string FriendlyDescription
        {
            get
            {
                return this.GetFriendlyDescription();
            }
        }

        public string GetFriendlyDescription()
        {
            return this._description;
        }

        public MITEBEX_CryptoKey GetValue()
        {
            return this._value;
        }

        /// <summary>
        /// Example: a null key with description "expired" gives "Activation key is not valid.
        /// expired".
        /// </summary>
        public override string ToString()
        {
            return "Activation key is " + ((this.IsValid) ? "valid" : "not valid") + ". " + this.FriendlyDescription;
        }

        public static MITEBEX_ActivationKeyContainer CreateNewFromXmlDom(XmlDocument serializationDOM)
        {
            if (serializationDOM == null)
            {
                throw new MITEBEX_ArgumentNullException(0x1d8L, "serializationDOM", "Cannot generate an activation key container without a valid DOM");
            }
            MITEBEX_ActivationKeyContainer container = new MITEBEX_ActivationKeyContainer();
            container.FromXmlDom(serializationDOM);
            return container;
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            // The value element is written only when a key exists; FromXmlNode relies on its
            // absence to leave _value null.
            if (this._value != null)
            {
                this.SerializationProcessor.SerializeIntoXmlNode(parentNode, this._value, _valueTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
            }
            // isValid is written for readers of the XML only; FromXmlNode never reads it, because
            // validity is recomputed from the value element.
            this.SerializationProcessor.SerializeIntoXmlNode(parentNode, this.IsValid, _isValidTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
            this.SerializationProcessor.SerializeIntoXmlNode_String(parentNode, this._description, _descriptionTagName, MITEBEX_TypeSerializationMode.TypeEmbedding);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            if (nodo == null)
            {
                throw new MITEBEX_ArgumentNullException(0x1d9L, "nodo", "Unable to deserialize because the given xml node is null");
            }
            // Reset first so that an instance reused on XML with no value element ends up invalid
            // instead of keeping an older key.
            this._value = null;
            if (nodo[_valueTagName] != null)
            {
                // A fresh key is handed to the processor as the target for the value element, and
                // the processor's result replaces it.
                this._value = new MITEBEX_CryptoKey();
                this._value = this.SerializationProcessor.FromParentXmlNode<MITEBEX_CryptoKey>(nodo, this._value, _valueTagName);
            }
            this._description = this.SerializationProcessor.FromParentXmlNode<string>(nodo, this._description, _descriptionTagName);
        }
    }
}
