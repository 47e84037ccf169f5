using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Web;

namespace FenreTix.Classes.Tagging
{
    /// <summary>
    /// Service that provides most common methods for tagging implementation
    /// </summary>
    public class MITEBEX_TaggingService : MITEBEX_Service
    {
        #region Private consts

        private const string _ignoredTokensTagName = "ignoredTokens";
        private const string _strippedCharsTagName = "strippedChars";
        private const string _tokenMinLengthTagName = "tokenMinLength";
        private const string _tokenMaxLengthTagName = "tokenMaxLength";
        
        #endregion

        #region Private fields

        private MITEBEX_XmlSerializableStringList _ignoredTokens;
        private MITEBEX_XmlSerializableStringList _strippedChars;
        private int _tokenMinLength;
        private int _tokenMaxLength;
        
        #endregion
        
        #region Ctor

        public MITEBEX_TaggingService(MITEBEX_IService parent)
            : base(parent)
        {
            _ignoredTokens = new MITEBEX_XmlSerializableStringList();
            _strippedChars = new MITEBEX_XmlSerializableStringList();
            // Defaults of 3 and 100 match the fallbacks used in FromXmlNode, so an unconfigured
            // service and a loaded one without these tags behave alike.
            _tokenMinLength = 3;
            _tokenMaxLength = 100;
        }
        
        #endregion

        
        #region Properties

        #region Concrete properties

        /// <summary>
        /// List of tokens to be ignored by frequency analysis
        /// </summary>
        public MITEBEX_XmlSerializableStringList IgnoredTokens
        {
            get
            {
                return _ignoredTokens;
            }
        }

        /// <summary>
        /// List of characters to be stripped out of the tokens
        /// </summary>
        public MITEBEX_XmlSerializableStringList StrippedChars
        {
            get
            {
                return _strippedChars;
            }
        }

        /// <summary>
        /// Minimum length for a token
        /// </summary>
        public int TokenMinLength
        {
            get
            {
                return _tokenMinLength;
            }
            set
            {
                _tokenMinLength = value;
            }
        }

        /// <summary>
        /// Maximum acceptable length for a token
        /// </summary>
        public int TokenMaxLength
        {
            get
            {
                return _tokenMaxLength;
            }
            set
            {
                _tokenMaxLength = value;
            }
        }

        #endregion
        
        /// <summary>
        /// See <see cref="MITEBEX_Service.Name"/>
        /// </summary>
        public override string Name
        {
            get
            {
                return "Tagging service";
            }
        }
        #endregion

        #region Methods

        #region Public functionalities

        /// <summary>
        /// Tokenize every word in the specified source text using tagsSplitter and, then, call <see cref="GetSmartRankedTags"/>
        /// </summary>
        /// <param name="sourceText">Original text as entered from the user</param>
        /// <param name="maxCount">Maximum number of tags to return</param>
        /// <param name="tagsSplitter">Char to be used to split original text into separate words (tokens)</param>
        /// <param name="mustTrimTokensSpaces">If true, token spaces will be trimmed while splitting original text into words (tokens)</param>
        /// <param name="stripHtml">If true, html code from source text will be stripped (usefull when working with copy-paste from web)</param>
        public string[] GetSmartTagsArray(string sourceText, int maxCount, char tagsSplitter, bool mustTrimTokensSpaces, bool stripHtml)
        {
            KeyValuePair<string, int>[] tags = GetSmartRankedTags(sourceText, maxCount, tagsSplitter, mustTrimTokensSpaces, stripHtml);
            if (tags == null)
            {
                return null;
            }

            string[] result = new string[tags.Length];

            for (int i = 0; i < tags.Length; i++)
            {
                result[i] = tags[i].Key;
            }

            return result;
        }
        
        /// <summary>
        /// Tokenize every word in the specified source text using tagsSplitter, MeaningfullTokens and excluding IgnoredTokens,
        /// then performs a frequency analysis
        /// </summary>
        /// <param name="sourceText">Original text as entered from the user</param>
        /// <param name="maxCount">Maximum number of tags to return</param>
        /// <param name="tagsSplitter">Char to be used to split original text into separate words (tokens)</param>
        /// <param name="mustTrimTokensSpaces">If true, token spaces will be trimmed while splitting original text into words (tokens)</param>
        /// <param name="stripHtml">If true, html code from source text will be stripped (usefull when working with copy-paste from web)</param>
        public KeyValuePair<string, int>[] GetSmartRankedTags(string sourceText, int maxCount, char tagsSplitter, bool mustTrimTokensSpaces, bool stripHtml)
        { 
            // Null, empty or whitespace-only text returns null rather than an empty array; callers
            // must check for null.
            if (string.IsNullOrEmpty(sourceText) || sourceText.Trim() == string.Empty)
            {
                return null;
            }

            // Duplicates are kept on purpose, since the frequency count depends on repeats.
            string[] result = GetTags(sourceText, tagsSplitter, mustTrimTokensSpaces, stripHtml, false);
            
            SortedDictionary<string, int> analysis = GetFrequencyAnalysis(result);

            List<KeyValuePair<string, int>> tags = new List<KeyValuePair<string, int>>();
            // Order is by count descending; ties keep the SortedDictionary's alphabetical key
            // order because LINQ orderby is stable. Example: "b,a,b,c" ranks b:2, then a:1, c:1.
            foreach (KeyValuePair<string, int> key in from key in analysis orderby key.Value descending select key)
            {
                // A maxCount of zero or less returns an empty array.
                if (tags.Count >= maxCount)
                {
                    break;
                }
                tags.Add(key);
            }

            return tags.ToArray();
        }                    
        
        /// <summary>
        /// Tokenize every word in the specified source text using tagsSplitter and MeaningfullTokens
        /// </summary>
        /// <param name="sourceText">Original text as entered from the user</param>
        /// <param name="tagsSplitter">Char to be used to split original text into separate words (tokens)</param>
        /// <param name="mustTrimTokensSpaces">If true, token spaces will be trimmed while splitting original text into words (tokens)</param>
        /// <param name="stripHtml">If true, html code from source text will be stripped (usefull when working with copy-paste from web)</param>
        /// <param name="ensureUnique">If true, duplicated tokens will be removed from the result</param>
        public string[] GetTags(string sourceText, char tagsSplitter, bool mustTrimTokensSpaces, bool stripHtml, bool ensureUnique)
        {
            // Null gives an empty array, unlike GetSmartRankedTags which returns null.
            if (sourceText==null)
            {
                return new string[0];
            }

            List<string> tokens = GetMeaningfullTokens(sourceText, stripHtml, tagsSplitter, mustTrimTokensSpaces);
            if (!ensureUnique)
            {
                return tokens.ToArray();
            }

            // List.Contains makes this quadratic in the token count, but keeps first-seen order.
            List<string> nonDuplicatedTokens = new List<string>();
            foreach (string token in tokens)
            {
                if (!nonDuplicatedTokens.Contains(token))
                {
                    nonDuplicatedTokens.Add(token);
                }
            }

            return nonDuplicatedTokens.ToArray();
        }
        
        /// <summary>
        /// Performs a frequency analysis on the given tokens.
        /// </summary>
        public SortedDictionary<string, int> GetFrequencyAnalysis(string[] tokens)
        {
            SortedDictionary<string, int> result = new SortedDictionary<string, int>();

            foreach (string word in tokens)
            {
                // Length bounds apply here, not during tokenizing, so GetTags can still return
                // short or long tokens. With the default minimum of 3, "to" is dropped and "tag"
                // is kept.
                if (word.Length >= _tokenMinLength &&
                    word.Length <= _tokenMaxLength &&
                    !_ignoredTokens.Contains(word) &&
                    !_strippedChars.Contains(word))
                {
                    if (result.ContainsKey(word))
                    {
                        result[word] = result[word] + 1;
                    }
                    else
                    {
                        result[word] = 1;
                    }
                }
            }

            return result;
        }
        #endregion

        #region Private functionalities

        /// <summary>
        /// Tokenize every word in the specified source text using tagsSplitter and excluding IgnoredTokens
        /// </summary>
        /// <param name="sourceText">Original text as entered from the user</param>
        /// <param name="stripHtml">If true, html code from source text will be stripped (usefull when working with copy-paste from web)</param>
        /// <param name="tagsSplitter">Char to be used to split original text into separate words (tokens)</param>
        /// <param name="mustTrimTokensSpaces">If true, token spaces will be trimmed while splitting original text into words (tokens)</param>
        private List<string> GetMeaningfullTokens(string sourceText, bool stripHtml, char tagsSplitter, bool mustTrimTokensSpaces)
        {
            // Lowercasing first makes "Tag" and "tag" count as one token and makes IgnoredTokens
            // matching case-insensitive only if its entries are lowercase.
            string work = sourceText.ToLower();

            if (stripHtml)
            {
                // HTML is stripped after lowercasing, so tag names are already lowercase when
                // stripped.
                work = MITEBEX_UtilsHTML.StripHtml(work, false);
            }

            // Collapsing all whitespace, including newlines and tabs, to single spaces lets
            // trimming with just ' ' clean tokens split on a non-space char.
            work = Regex.Replace(work, @"\s+", " ");

            foreach (string s in _strippedChars)
            {
                // Each entry is removed as a substring, in list order, before splitting; an entry
                // equal to the splitter would merge neighbouring tokens.
                work = work.Replace(s, string.Empty);
            }

            // Empty entries are dropped here, but a token made only of spaces survives until
            // trimmed and can then be an empty string.
            string[] tokens = work.Split(new char[] { tagsSplitter }, StringSplitOptions.RemoveEmptyEntries);
            if (mustTrimTokensSpaces)
            {
                TrimTokens(ref tokens);
            }

            List<string> result = new List<string>();
            foreach (string token in tokens)
            {
                // Matching is exact against the trimmed token when trimming is on.
                if (!IgnoredTokens.Contains(token))
                {
                    result.Add(token);
                }
            }

            return result;
        }

        /// <summary>
        /// Trims only spaces; other whitespace has been turned into spaces earlier.
        /// </summary>
        private static void TrimTokens(ref string[] values)
        { 
            if (values==null)
            {
                return;
            }
            for (int i=0; i<values.Length; i++)
            {
                values[i] = values[i].Trim(new char[] { ' ' });
            }
        }

        #endregion
        #endregion

        #region Xml de/serialization

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);

            // Element names must match those read back in FromXmlNode.
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _ignoredTokens, _ignoredTokensTagName, MITEBEX_TypeSerializationMode.InnerXml);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _strippedChars, _strippedCharsTagName, MITEBEX_TypeSerializationMode.InnerXml);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _tokenMinLength, _tokenMinLengthTagName, MITEBEX_TypeSerializationMode.InnerXml);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _tokenMaxLength, _tokenMaxLengthTagName, MITEBEX_TypeSerializationMode.InnerXml);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);

            _ignoredTokens = SerializationProcessor.FromParentXmlNode<MITEBEX_XmlSerializableStringList>(nodo, _ignoredTokens, _ignoredTokensTagName);
            _strippedChars = SerializationProcessor.FromParentXmlNode<MITEBEX_XmlSerializableStringList>(nodo, _strippedChars, _strippedCharsTagName);
            // Missing length elements fall back to 100 and 3, the constructor defaults.
            _tokenMaxLength = SerializationProcessor.FromParentXmlNode_Int32(nodo, _tokenMaxLengthTagName, 100);
            _tokenMinLength = SerializationProcessor.FromParentXmlNode_Int32(nodo, _tokenMinLengthTagName, 3);
        }

        #endregion
    }
}
