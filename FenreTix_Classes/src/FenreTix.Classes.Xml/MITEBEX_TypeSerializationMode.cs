namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// How the serialization processor writes a member into its parent node.
    /// </summary>
    public enum MITEBEX_TypeSerializationMode
    {
        /// <summary>Default: the member gets its own element, holding its text or its serialized children.</summary>
        None = 0,
        /// <summary>Same as None.</summary>
        Normal,
        /// <summary>The element also carries the value as its "value" attribute.</summary>
        Double,
        /// <summary>Only the element is written (no type information).</summary>
        SingleNode,
        /// <summary>A null member writes no element at all.</summary>
        Nullify,
        /// <summary>The value is written as the element's inner XML.</summary>
        InnerXml,
        /// <summary>The member is written only when it has a defined (not null) value.</summary>
        DefinedValue,
        /// <summary>The element carries the member's runtime type, so an interface-typed member reads back as it was.</summary>
        TypeEmbedding,
        /// <summary>The member is written only if its reference is not null.</summary>
        OnlyIfReferenceNotNull
    }
}
