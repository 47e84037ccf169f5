using System;
using System.Collections.Generic;

namespace FenreTix.Classes.MetaData
{
    /// <summary>
    /// A bag of named string properties (the extended properties of contacts, products, content
    /// items ...) that serializes itself to XML; a missing property reads as the default value.
    /// </summary>
    [Serializable]
    public class MITEBEX_XmlSerializablePropertyBag : Xml.MITEBEX_XmlSerializablePropertyBag<string>, Xml.MITEBEX_IXmlSerializablePropertyBag
    {
        public MITEBEX_XmlSerializablePropertyBag()
            : base(true, null)
        {
        }

        public MITEBEX_XmlSerializablePropertyBag(bool safeMode, string defaultValue)
            : base(safeMode, defaultValue)
        {
        }

        /// <summary>Rewrites every property value with the rules.</summary>
        public void ApplySubstitutionRules(Text.MITEBEX_ISubstitutionRulesList rules)
        {
            if (rules == null)
                throw new Utils.MITEBEX_ArgumentNullException(1624L, "rules", "Cannot apply substitutions for a null rules list");
            foreach (string key in new List<string>(Keys))
                this[key] = rules.Apply(this[key]);
        }

        protected override KeyValuePair<string, string> GetNewKVPInstance()
        {
            return new KeyValuePair<string, string>();
        }
    }
}
