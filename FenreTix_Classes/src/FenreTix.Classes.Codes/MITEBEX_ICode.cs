using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Codes
{
    /// <summary>
    /// A code that identifies an item: its string value is the key the item is stored and found by.
    /// </summary>
    public interface MITEBEX_ICode : MITEBEX_IXmlSerializableDeserializable
    {
        string Value { get; set; }
        bool IsValueValid(string value);
    }
}
