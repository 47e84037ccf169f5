namespace FenreTix.Classes.DesignPatterns.Adapter
{
    /// <summary>
    /// The part a data interface field plays as a key of its item.
    /// </summary>
    public enum MITEBEX_KeyType
    {
        None,
        Never,
        Always,
        PrimaryKey,
        UNIQUE,
        Parent,
        Getter,
        StringCode,
        InformativeShortDescriptionKey
    }
}
