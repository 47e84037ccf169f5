namespace FenreTix.Classes.RelationalContents.Web
{
    /// <summary>
    /// The working context errors of the text paragraph localizations editor.
    /// </summary>
    public enum MITEBEX_TextParagraphLocalizationsEditorWorkingContextError
    {
        NoTextParagraphs = 1730,
        InvalidTextParagraphIndex = 1731
    }
}
