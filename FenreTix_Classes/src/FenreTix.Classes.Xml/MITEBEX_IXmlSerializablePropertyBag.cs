namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// A bag of named string properties that serializes itself to XML.
    /// </summary>
    public interface MITEBEX_IXmlSerializablePropertyBag : MITEBEX_IXmlSerializableDeserializable
    {
        string this[string key] { get; set; }
        bool ContainsKey(string key);
        System.Collections.Generic.ICollection<string> Keys { get; }
        void Clear();
        void Add(MITEBEX_IXmlSerializablePropertyBag bag);
        void ApplySubstitutionRules(Text.MITEBEX_ISubstitutionRulesList rules);
    }
}
