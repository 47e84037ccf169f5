/*
 * Builds the one text the base word matcher searches for a content item: the code string, both
 * names and both descriptions, joined by spaces.
 */
using System.Text;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Text;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// Finds content items by the words of their code, names, descriptions and paragraphs.
    /// </summary>
    public class MITEBEX_RelationalContentItemContainsWords : MITEBEX_ContainsWords<MITEBEX_IItemHandler>
    {
        public MITEBEX_RelationalContentItemContainsWords(string w, MITEBEX_MatchOperator mOp)
            : base(w, mOp)
        {
        }

        public override string GetStringContentFromTargetObject(MITEBEX_IItemHandler s)
        {
            // The cast throws if the handler wraps anything other than a content item.
            MITEBEX_RelationalContentItem rci = (MITEBEX_RelationalContentItem)s.DynamicReference;
            StringBuilder sb = new StringBuilder();
            // The spaces keep words of neighbouring fields apart, so code "A1" and name "Box" give
            // "A1 Box", not "A1Box".
            sb.Append(rci.CodeString).Append(' ');
            sb.Append(rci.Name).Append(' ');
            sb.Append(rci.ShortName).Append(' ');
            sb.Append(rci.ShortDescription).Append(' ');
            sb.Append(MITEBEX_Utils.SafeCastToString(rci.Description));
            return sb.ToString();
        }
    }
}
