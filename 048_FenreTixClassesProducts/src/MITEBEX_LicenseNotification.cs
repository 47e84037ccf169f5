using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Events;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;


namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Rappresenta una notifica che riguarda la scadenza della licenza di un prodotto,
    /// la quale puè essere l'ultima notifica della serie: 
    /// In questo caso il sistema principale dovrà bloccare l'esecuzione del prodotto corrispondente.
    /// </summary>
    public class MITEBEX_LicenseNotification: MITEBEX_Event
    {
        const string _licenseCodeTagName = @"licenseCode";

        /// <summary>
        /// Rappresenta il codice identificativo della licenza a cui si riferisce la notifica.
        /// </summary>
        MITEBEX_ICode _licenseCode;
        /// <summary>
        /// Crea una nuova istanza vuota della classe.
        /// </summary>
        public MITEBEX_LicenseNotification() { }
        /// <summary>
        /// Crea una nuova istanza partendo da un'istanza già esistente di un oggetto <c>MITEBEX_IEvent</c>
        /// e dal codice della licenza a cui si riferisce la notifica.
        /// </summary>
        /// <param name="srcNotification">Un'istanza valida di un oggetto che implementa l'interfaccia <c>MITEBEX_IEvent</c></param>
        /// <param name="licenseCode">Codice valido della licenza (un oggetto che implementa <c>MITEBEX_ICode</c>) </param>
        public MITEBEX_LicenseNotification(MITEBEX_IEvent srcNotification, MITEBEX_ICode licenseCode)
        {
            // Copies the event fields from the source first, then sets the licence code, so
            // FromInstance cannot overwrite the code.
            this.FromInstance(srcNotification);
            _licenseCode = licenseCode;
        }
        /// <summary>
        /// Crea una nuova istanza partendo da un'istanza già esistente di un oggetto <c>MITEBEX_IEvent</c>
        /// e dal codice della licenza a cui si riferisce la notifica.
        /// </summary>
        /// <param name="srcNotification">Un'istanza valida di un oggetto che implementa l'interfaccia <c>MITEBEX_IEvent</c></param>
        /// <param name="licenseCode">Codice valido della licenza (una stringa in codifica UNICODE) </param>
        public MITEBEX_LicenseNotification(MITEBEX_IEvent srcNotification, string licenseCode)
        {
            this.FromInstance(srcNotification);
            // Wraps the string in an MITEBEX_StringCode, so LicenseCode always returns an MITEBEX_ICode
            // here, never the raw string.
            _licenseCode = new MITEBEX_StringCode(licenseCode);
        }
        /// <summary>
        /// Restituisce oppure imposta il codice della licenza di riferimento della notifica.
        /// </summary>
        public MITEBEX_ICode LicenseCode
        {
            get { return _licenseCode; }
            set { _licenseCode = value; }
        }


        /// <summary>
        /// Base event fields are written first and the licence code last, under the "licenseCode"
        /// tag. FromXmlNode reads them in the same order, so keep both methods in step.
        /// </summary>
        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {

            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _licenseCode, _licenseCodeTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // A null node throws argument error 474 before the base class is touched, so no field
            // is partly overwritten.
            if (nodo == null) throw new MITEBEX_ArgumentNullException(474, "nodo", "Unable to deserialize because the given xml node is null");
            base.FromXmlNode(nodo);
            // The current _licenseCode is passed in alongside the tag name, so an instance built
            // by the parameterless constructor passes null here.
            _licenseCode = SerializationProcessor.FromParentXmlNode<MITEBEX_ICode>(nodo, _licenseCode, _licenseCodeTagName);
        }
    }
}
