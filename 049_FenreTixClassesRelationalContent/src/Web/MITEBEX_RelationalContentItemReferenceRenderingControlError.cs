namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// The error codes of the reference rendering control.
    /// </summary>
    public enum MITEBEX_RelationalContentItemReferenceRenderingControlError
    {
        InvalidContentItemCodeString = 1720
    }
}
