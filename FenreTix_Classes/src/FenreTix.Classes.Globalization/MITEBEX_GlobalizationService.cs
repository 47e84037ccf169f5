/*
 * A named service that exposes the site's supported cultures and takes its default culture name
 * from the first of them. The list is stored in XML as one comma-separated string. FromXmlNode
 * rebuilds it after the base service has read its own part.
 */
using System.Collections.Generic;
using System.Xml;

using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Globalization
{
    /// <summary>
    /// The globalization service: the cultures the site supports ("supportedCultures", a
    /// comma-separated list, the default culture first) as configured for the host.
    /// </summary>
    public class MITEBEX_GlobalizationService : MITEBEX_Service, MITEBEX_IGlobalizationService
    {
        private const string _supportedCulturesTagName = "supportedCultures";

        /// <summary>
        /// Until FromXmlNode runs, this holds only the default culture name, which the list
        /// constructor adds when given null.
        /// </summary>
        private MITEBEX_CultureNamesList _supportedCultures = new MITEBEX_CultureNamesList(null);

        public MITEBEX_GlobalizationService(MITEBEX_IService parent)
            : base(parent)
        {
        }

        public override string Name
        {
            get { return "Globalization"; }
        }

        public MITEBEX_ICultureNamesList SupportedCultures
        {
            get { return _supportedCultures; }
        }

        /// <summary>The default culture of the site (the first supported one).</summary>
        public string RFC1766CultureName
        {
            get { return _supportedCultures.GetFirstCultureInfo().Name; }
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, MITEBEX_Utils.GetCSV(new List<string>(_supportedCultures)), _supportedCulturesTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            // A missing element reads as the default culture name. The split, trimmed parts then
            // pass through the list constructor, which drops blanks and duplicates.
            _supportedCultures = new MITEBEX_CultureNamesList(MITEBEX_Utils.SplitForTrimmedContents(
                SerializationProcessor.FromParentXmlNode_String(nodo, _supportedCulturesTagName, MITEBEX_Utils.DEFAULT_CULTURE_NAME)));
        }
    }
}
