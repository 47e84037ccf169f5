/*
 * Exposes session-enabled web methods that search relational content items for the caller and
 * return the codes of the matching items as strings. Each method calls CheckPermission first, then
 * builds its query, runs it on ContentItemsProvider with the caller's Identity and returns the
 * codes it gets back.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Web.Configuration;
using System.Web.Services;
using System.Xml.XPath;
using FenreTix.Classes.IO;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;
using log4net;
using System.Web;
using System.Web.UI.HtmlControls;
using FenreTix.Classes.Text;
using System.Web.UI.WebControls;
using FenreTix.Classes.Web;
using FenreTix.Classes.Codes;
using FenreTix.Classes.RelationalContents.Web;
using FenreTix.Classes.Controls;
using System.Web.UI;
using FenreTix.Classes.Indexing;
using FenreTix.Classes.DesignPatterns.Provider;
using System.Xml.Serialization;

namespace FenreTix.Classes.RelationalContents
{
    #region MITEBEX_WebContentItemsBaseWS
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [WebService(Namespace = "http://contentitems.example/")]
    public class MITEBEX_WebContentItemsSearchEngineWS : MITEBEX_WebContentItemsBaseWS
    {
        #region Constructor
        public MITEBEX_WebContentItemsSearchEngineWS()
        {
            //do nothing
        }
        #endregion

        #region Methods

        [WebMethod(EnableSession = true)]
        public string[] FindByWords(string words)
        {
            // Permission is checked before any search runs.
            CheckPermission();

            // Combines the supplied words with the AND match operator.
            MITEBEX_RelationalContentItemContainsWords wordsToFind
                = new MITEBEX_RelationalContentItemContainsWords(words, MITEBEX_MatchOperator.AND);

            // Text search is called on MITEBEX_RelationalContentItemsService, so the provider is
            // cast; a provider of any other type throws InvalidCastException here.
            string[] codes
                = ((MITEBEX_RelationalContentItemsService)ContentItemsProvider)
                .FindContentItemsCodeStringsByStringContent(
                    wordsToFind,
                    Identity
                );

            return codes;
        }

        /// <summary>
        /// Returns the code strings of the items that has an extended property suit to the supplied one
        /// </summary>
        [WebMethod(EnableSession = true)]
        public string[] FindByExtendedProperty(
            string key,
            string value
        )
        {
            CheckPermission();

            // Key and value are both escaped for XPath before they go into the locator; for key
            // color and value red it selects a property under
            // relationalContentItem/extendedProperties whose key child is color and whose value
            // child is red.
            string locator = string.Format("relationalContentItem/extendedProperties/property[key='{0}' and value='{1}']"
                ,MITEBEX_UtilsXml.EscapeStringForXPathValue(key)
                ,MITEBEX_UtilsXml.EscapeStringForXPathValue(value)
            );

            // The predicate is evaluated on an item's XML node and is true when the locator finds
            // at least one matching property there.
            IQueryable<MITEBEX_ICode> codes 
                = ContentItemsProvider
                    .QueryKeys(   (n) => (n.SelectSingleNode(locator)!=null) ,Identity);
                      
            // The codes are turned into strings for the web service response.
            return MITEBEX_Utils.ObjectArrayToStringArray(codes.ToArray());

        }


        #endregion
    }
    #endregion
}
