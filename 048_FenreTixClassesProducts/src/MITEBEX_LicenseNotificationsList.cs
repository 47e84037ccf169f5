/*
 * Holds license notifications as an XML-serializable list. Each item is tagged
 * "licenseNotification", duplicate and null items are reported as not allowed, and every item is
 * created empty before being read from XML.
 */
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Rappresenta una lista di oggetti di tipo <c>MITEBEX_LicenseNotification</c>
    /// </summary>
    public class MITEBEX_LicenseNotificationsList : MITEBEX_XmlSerializableDeserializableList<MITEBEX_LicenseNotification>
    {
        /// <summary>
        /// Crea una nuova istanza vuota della classe.
        /// </summary>
        public MITEBEX_LicenseNotificationsList() { }

        public override string GetInnerElementTagName()
        {
            return "licenseNotification";
        }
        public override bool AllowDuplicatedItems()
        {
            return false;
        }

        public override bool AllowNullItems()
        {
            return false;
        }

        /// <summary>
        /// The node is ignored, so every element yields a plain MITEBEX_LicenseNotification
        /// whatever its contents.
        /// </summary>
        protected override MITEBEX_LicenseNotification GetNewItemInstance(XmlNode node)
        {
            return new MITEBEX_LicenseNotification();
        }


        public override bool CheckItemsValidityByReflectionInspection()
        {
            return false;
        }

    }
}
