using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace FenreTix.Classes.Text
{
    /// <summary>
    /// A search predicate: <see cref="Match"/> tells whether the text that a derived class takes
    /// from a target (<see cref="GetStringContentFromTargetObject"/>) contains the searched words,
    /// case-insensitive, combined by the <see cref="MatchOp"/>.
    /// </summary>
    public abstract class MITEBEX_ContainsWords<T>
    {
        private static readonly char[] _wordSeparators = { ' ', '\t', '\r', '\n', ',', ';' };

        private readonly string[] _wordArray;
        private readonly MITEBEX_MatchOperator _matchOp;

        protected MITEBEX_ContainsWords(string[] w, MITEBEX_MatchOperator mOp)
        {
            _wordArray = (w ?? new string[0]).Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => s.Trim()).ToArray();
            _matchOp = mOp;
        }

        /// <summary>The words of <paramref name="w"/>, split at blanks, commas and semicolons.</summary>
        protected MITEBEX_ContainsWords(string w, MITEBEX_MatchOperator mOp)
            : this((w ?? string.Empty).Split(_wordSeparators, StringSplitOptions.RemoveEmptyEntries), mOp)
        {
        }

        /// <summary>The searched words.</summary>
        public string[] WordArray
        {
            get { return _wordArray; }
        }

        /// <summary>How the words combine.</summary>
        public MITEBEX_MatchOperator MatchOp
        {
            get { return _matchOp; }
        }

        /// <summary>The text of the target that the words are searched in.</summary>
        public abstract string GetStringContentFromTargetObject(T s);

        /// <summary>True when the target's text holds the words as the operator asks; no words match nothing.</summary>
        public bool Match(T target)
        {
            if (_wordArray.Length == 0)
                return false;
            string text = GetStringContentFromTargetObject(target) ?? string.Empty;
            switch (_matchOp)
            {
                case MITEBEX_MatchOperator.MatchOpOr:
                    return _wordArray.Any(w => Contains(text, w));
                case MITEBEX_MatchOperator.LikeWholeWords:
                    return _wordArray.All(w => Regex.IsMatch(text, @"(?<!\w)" + Regex.Escape(w) + @"(?!\w)", RegexOptions.IgnoreCase));
                default:
                    return _wordArray.All(w => Contains(text, w));
            }
        }

        private static bool Contains(string text, string word)
        {
            return text.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
