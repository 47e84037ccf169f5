namespace Due.Utils
{
    public static class Due_StringUtils
    {
        /// <summary>True when the text holds something other than white space.</summary>
        public static bool HasContent(string text)
        {
            return !string.IsNullOrWhiteSpace(text);
        }
    }
}
