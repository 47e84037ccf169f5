using System;
using System.Collections.Generic;
using System.Linq;
using FenreTix.Classes.Services;
using System.Xml;
using FenreTix.Classes.ContentItems;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Caching;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Tagging;

namespace FenreTix.Classes.Indexing
{
    /// <summary>
    /// <para>A service to measure the frequency of occurrence of some "words"
    /// in sources that have an unique code associated, or to perform a tag
    /// analysis (find words automatically in the given sources by means of
    /// some heuristics).</para>
    /// <para>
    /// Usage example: in the source (MITEBEX_StringCode) "text1", the word "zip code" is found 150 times.
    /// While in source "text2" it is found zero times. This is performed
    /// with functions AddTags and AddWords, on which GetIndexByWord
    /// can be called to retrieve results (sorted by word).
    /// </para>
    /// <para>
    /// In the Xml conf file, you can specify the <see cref="TagsFinderCount"/>
    /// property.
    /// <code>
    /// <indexingService type="FenreTix.Classes.Indexing.MITEBEX_IndexingService" sharable="true">
    ///        <serializableProperties>
    ///          <property name="TagsFinderCount" customReader="MITEBEX_Utils.ParseIntProperty" />
    ///        </serializableProperties>
    /// </indexingService>
    /// </code>
    /// </para>
    /// </summary>
    public class MITEBEX_IndexingService : MITEBEX_Service
    {
        /// <summary>
        /// Element name for the saved list; saving and loading must use the same name, or a saved
        /// index loads as empty.
        /// </summary>
        private const string _listTagName = "indexArchive";

        /// <summary>
        /// One entry per word; Add keeps words unique under ComparisionMode and keeps each word's
        /// codes free of duplicates.
        /// </summary>
        private MITEBEX_IndexItemsList _list;

        #region Public properties

        /// <summary>
        /// Mode used to compare strings
        /// </summary>
        public StringComparison ComparisionMode
        {
            get;
            set;
        }

        /// <summary>
        /// Get/Set the number of elements to find when extracting the words from
        /// some text using the MITEBEX_TaggingService
        /// </summary>
        public int TagsFinderCount
        {
            get;
            set;
        }

        #region Useful properties

        private MITEBEX_CacheService _lazyCacheService;

        /// <summary>
        /// Get an optional MITEBEX_CacheService instance in the context,
        /// so that clients can search and retrieve strings identified by their codes from there.
        /// </summary>
        public MITEBEX_CacheService CacheService
        {
            get
            {
                if (_lazyCacheService == null)
                    _lazyCacheService = FindService<MITEBEX_CacheService>();
                return _lazyCacheService;
            }
        }

        private MITEBEX_TaggingService _lazyTaggingService;

        /// <summary>
        /// Get an optional MITEBEX_TaggingService instance in the context,
        /// so that clients can search and retrieve words from plain text.
        /// </summary>
        public MITEBEX_TaggingService TaggingService
        {
            get
            {
                if (_lazyTaggingService == null)
                    _lazyTaggingService = FindService<MITEBEX_TaggingService>();
                return _lazyTaggingService;
            }
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of the indexingService
        /// </summary>
        public MITEBEX_IndexingService(MITEBEX_IService parent)
            : base(parent)
        {
            // Default of ten tags per text, unless the XML configuration overrides
            // TagsFinderCount.
            TagsFinderCount = 10;
            // Matching ignores case and culture by default, so "Zip" and "zip" share one index
            // entry.
            ComparisionMode = StringComparison.InvariantCultureIgnoreCase;

            // Starts empty; FromXmlNode replaces this list when a saved index is loaded.
            _list = new MITEBEX_IndexItemsList();
        }

        #endregion

        #region Search engine

        public override string Name
        {
            get
            {
                return "Indexing service";
            }
        }

        /// <summary>
        /// Returns the cached items related with the given words
        /// as the Xml node of a MITEBEX_CacheItemsList.
        /// </summary>
        /// <param name="wordsCsvList">The csv string (or a list of spaces separated words) to consider</param>
        /// <param name="wordsSeparator">The separator of words</param>
        /// <returns>Returns the Xml node of a MITEBEX_CacheItemsList.
        /// Throws if no cache service was found.
        /// </returns>
        public XmlNode FindCachedItemsNodeSetByWordsCsvList(string wordsCsvList, string wordsSeparator)
        {
            // Only the first character of the separator string is used, so a separator like ", "
            // splits on the comma alone; an empty string throws before any search.
            MITEBEX_CacheItem[] cacheItems = FindCachedItemsByWordsCsvList(wordsCsvList, wordsSeparator[0]);

            MITEBEX_CacheItemsList list = new MITEBEX_CacheItemsList();
            list.Add(cacheItems);

            return list.ToXmlNode();
        }

        /// <summary>
        /// If a cache service was found, returns one cached item for each source code
        /// related with the given words; codes not found in the cache get a new item.
        /// Clients can use the returned items tu update cached items' updates, too.
        /// </summary>
        /// <param name="wordsCsvList">The csv string (or a list of spaces separated words) to consider</param>
        /// <param name="wordsSeparator">The separator of words</param>
        /// <returns>Returns an array of MITEBEX_CacheItem.
        /// Throws if no cache service was found.
        /// </returns>
        public MITEBEX_CacheItem[] FindCachedItemsByWordsCsvList(string wordsCsvList, char wordsSeparator)
        {
            // If no CacheService was found, throw
            if (CacheService == null) throw new MITEBEX_InvalidOperationException(1385, "Cannot search and return cached items, since no CacheService was found");

            // Codes come back without duplicates, so each result item is for a different code.
            MITEBEX_StringCodesList list = FindSourceCodesByWordsCsvList(wordsCsvList, wordsSeparator);

            // New array
            MITEBEX_CacheItem[] retVal = new MITEBEX_CacheItem[list.Count];

            // For each code, take the text
            for (int i = 0; i < list.Count; i++)
            {
                // The result array keeps the order in which codes were first found while scanning
                // the index.
                MITEBEX_StringCode code = list[i];

                // Search within the cache
                // If not found, then create a new instance
                MITEBEX_CacheItem item = CacheService[(string)code] ?? new MITEBEX_CacheItem(code);

                retVal[i] = item;
            }

            return retVal;
        }

        /// <summary>
        /// Retrieves all the source codes associated with indexed words that
        /// match with the words found within the comma separated string.
        /// </summary>
        public MITEBEX_StringCodesList FindSourceCodesByWordsCsvList(string wordsCsvList, char wordsSeparator)
        {
            MITEBEX_StringCodesList sourceCodesList = new MITEBEX_StringCodesList();

            // For each word...
            string[] words = GetWords(wordsCsvList, wordsSeparator);

            // A null input gives an empty list rather than an exception.
            if (words == null) return sourceCodesList;

            // For each word in the list
            foreach (MITEBEX_IndexItem item in _list)
            {
                // for each word in the subject
                foreach (string wrd in words)
                {
                    // If the word is found in the index
                    if (item.Word.Equals(wrd, ComparisionMode))
                        // Extract its source codes
                        foreach (MITEBEX_StringCode code in item.SourceCodes)
                            // Add it, if absent
                            if (!sourceCodesList.Contains(code))
                                sourceCodesList.Add(code);
                }
            }

            return sourceCodesList;
        }

        #endregion

        #region Indexing

        /// <summary>
        /// Add helping tags contained in some text.
        /// This text will be considered as a the source of the given code.
        /// </summary>
        /// <param name="wordsCsvList">The text from which the tags are extracted</param>
        public void AddTags(string wordsCsvList, char wordsSeparator, bool mustTrimTokensSpaces, bool stripHtml, MITEBEX_StringCode code)
        {
            // Tag extraction needs the tagging service, while plain word lists via AddWords do
            // not.
            if (TaggingService == null) throw new MITEBEX_InvalidOperationException(1400, "Cannot extract tags from the given text, because no " + typeof(MITEBEX_TaggingService) + " was found");

            // Extract tags
            string[] words = TaggingService.GetSmartTagsArray(
                wordsCsvList, TagsFinderCount, wordsSeparator, mustTrimTokensSpaces, stripHtml);

            // call Add
            Add(words, code);
        }

        /// <summary>
        /// Given a csv taglist, and a source code, indexes the words
        /// of the list as referred to the code
        /// </summary>
        /// <param name="wordsCsvList">The csv string (or a list of spaces separated words) to consider</param>
        public void AddWords(string wordsCsvList, char wordsSeparator, MITEBEX_StringCode code)
        {
            // Fech the csv list
            string[] words = GetWords(wordsCsvList, wordsSeparator);
            // A null list adds nothing; an empty or separator-only string splits into no words and
            // also adds nothing.
            if (words == null) return;

            // Add
            Add(words, code);
        }

        /// <summary>
        /// Add some tags that will be considered as indexes, referred
        /// to the code given
        /// </summary>
        public void Add(string[] words, MITEBEX_StringCode code)
        {
            // All checks run before any word is indexed, so a bad code never leaves the index half
            // updated.
            if (words == null) throw new MITEBEX_ArgumentNullException(1388, "words", "Cannot add a code given a null array of words");
            if (code == null) throw new MITEBEX_ArgumentNullException(1389, "code", "Cannot add a null code");
            // An empty code value would act as a key that no cached item or source can be told
            // apart by.
            if (String.IsNullOrEmpty(code.Value)) throw new MITEBEX_ArgumentNullException(2015, "code", "Cannot add a code with null or empty value");

            foreach (string word in words)
            {
                // Search for the given word
                MITEBEX_IndexItem item = GetIndexByWord(word);

                // if the word was not found
                if (item == null)
                {
                    // Create a new element
                    MITEBEX_IndexItem searchIndex = new MITEBEX_IndexItem();
                    // The word is stored as given; later lookups match it under ComparisionMode,
                    // so "Zip" and "ZIP" map to the first spelling added.
                    searchIndex.Word = word;
                    // Every new item starts with exactly one code; RemoveSourceCode relies on
                    // items never being left with zero codes.
                    searchIndex.SourceCodes.Add(code);

                    // Add it to the list
                    _list.Add(searchIndex);
                    // Skips the duplicate check below, since the new item holds only this code.
                    continue;
                }

                // If the source code was not found, add it
                // Otherwise, do not add it
                if (!item.SourceCodes.Contains(code))
                    item.SourceCodes.Add(code);
            }
        }

        /// <summary>
        /// If the given word was found, return MITEBEX_IndexItem associated with the word
        /// Otherwise, return null;
        /// </summary>
        public MITEBEX_IndexItem GetIndexByWord(string word)
        {
            // Linear scan, so Add costs one full pass over the index per word added.
            foreach (MITEBEX_IndexItem returnValue in _list)
                if (returnValue.Word.Equals(word, ComparisionMode))
                    return returnValue;

            // Null signals a word absent from the index; callers check for it rather than catch an
            // exception.
            return null;
        }

        /// <summary>
        /// Returns true if the given word is contained in the index.
        /// </summary>
        public Boolean IsWordIndexed(string word)
        {
            return (GetIndexByWord(word) != null);
        }

        /// <summary>
        /// Remove all the indexes that match the code given
        /// </summary>
        public void RemoveSourceCode(MITEBEX_StringCode code)
        {
            // Copy the list
            MITEBEX_IndexItem[] copy = _list.ToArray();

            // Iterates over a snapshot because items may be removed from _list inside the loop,
            // which would break enumeration of the live list.
            foreach (MITEBEX_IndexItem item in copy)
            {
                // If the items source contains the code
                if (item.SourceCodes.Contains(code))
                {
                    // If the number o items within index.SourceCodes is one
                    if (item.SourceCodes.Count == 1)
                        // The index is completely removed from the list
                        _list.Remove(item);
                    else  // otherwise the code is simply removed from the source's list
                        item.SourceCodes.Remove(code);
                }
            }
        }

        /// <summary>
        /// Returns the words that are related with the given source code.
        /// </summary>
        public string[] GetWordsByCode(MITEBEX_StringCode code)
        {
            // Throws for a null code, through the list indexer.
            return _list[code];
        }

        private static string[] GetWords(string wordsCsvList, char wordsSeparator)
        {
            if (wordsCsvList == null) return null;
            // Empty entries are dropped, so "a,,b" gives two words; spaces are kept, so "a, b"
            // gives "a" and " b", and " b" will not match an index entry "b".
            return wordsCsvList.Split(new char[] { wordsSeparator }, StringSplitOptions.RemoveEmptyEntries);
        }

        #endregion

        #region Xml Serialization

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);

            // The index is written after the base service data, as a child under the same parent
            // node.
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _list, _listTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);

            // The current list is passed in as the fallback for when no saved list element is
            // present.
            _list = SerializationProcessor.FromParentXmlNode<MITEBEX_IndexItemsList>(nodo, _list, _listTagName);
        }

        #endregion
    }
}
