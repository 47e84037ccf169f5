using System.Xml;
using FenreTix.Classes.Services;

namespace FenreTix.Classes.Economy
{
    /// <summary>
    /// The currency service that the products plug-in connects to the host, so that handlers find
    /// it with FindService. It holds the currencies the shop works with, kept in its configuration.
    /// </summary>
    public class MITEBEX_CurrencyManager : MITEBEX_Service
    {
        private const string _currenciesTagName = "currencies";

        public MITEBEX_CurrencyManager(MITEBEX_IService parent)
            : base(parent)
        {
        }

        public override string Name
        {
            get { return "Currency manager"; }
        }

        /// <summary>The currencies the shop works with.</summary>
        public MITEBEX_CurrencyDescriptorsList Currencies { get; set; }

        public override void Reset()
        {
            base.Reset();
            Currencies = new MITEBEX_CurrencyDescriptorsList();
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Currencies, _currenciesTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            Currencies = SerializationProcessor.FromParentXmlNode_IXmlDeserializable(nodo, _currenciesTagName, new MITEBEX_CurrencyDescriptorsList());
        }
    }
}
