namespace FenreTix.Classes.Controls.Gravatar
{
    /// <summary>
    /// The highest Gravatar rating an image may have to be shown.
    /// </summary>
    public enum MITEBEX_RatingType
    {
        G,
        PG,
        R,
        X
    }
}
