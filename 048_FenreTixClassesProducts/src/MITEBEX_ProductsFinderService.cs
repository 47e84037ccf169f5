/*
 * Queries the database through the inherited database proxy for flat lists of product categories
 * and brands and for products matching optional text filters, mapping each row into a result
 * object. Every query follows one pattern: the proxy runs a command identified by name, returns
 * the command and connection through out parameters, and the reader, connection and command are
 * all disposed when the using block ends. The service also carries two display flags that it
 * round-trips through XML and that the queries do not use.
 */
using System;

namespace FenreTix.Classes.Products
{
    using System.Collections.Generic;
    using System.Data;
    using System.Xml;
    using FenreTix.Classes.Services;
    using FenreTix.Classes.Utils;
    using FenreTix.Classes.Xml;

    public class MITEBEX_ProductsFinderService : MITEBEX_DbProxyDependentService

    {
        public override string Name
        {
            get { return "Products finder service"; }
        }
        /// <summary>
        /// The parent is passed to the base; the plugin in this document passes the products
        /// service here.
        /// </summary>
        public MITEBEX_ProductsFinderService(MITEBEX_IService parent)
            : base(parent)
        {
        }
        public MITEBEX_FoundProductCategoryFromSearch[] GetProductsCategoriesFlattenedList()
        {
            MITEBEX_FoundProductCategoryFromSearch current = null;
            IDbConnection conn;
            IDbCommand comm;
            var resultsList = new List<MITEBEX_FoundProductCategoryFromSearch>();
            // This command takes no parameters, so null is passed as the parameter list.
            using (IDataReader dr = this.DatabaseProxy.ExecuteReaderCommand(
                          "Products_GetProductsCategoriesFlattenedList",
                          null, out comm, out conn))
            using (conn)
            using (comm)
            {
                // One result per row in the order the reader returns them; an empty result set
                // yields an empty array, never null.
                while (dr.Read())
                {
                    // Categories carry a culture name, so the same category can appear in several
                    // rows, one per culture.
                    current = new MITEBEX_FoundProductCategoryFromSearch()
                    {
                        Name = MITEBEX_Utils.SafeCastToString(dr["name"]),
                        CultureName = MITEBEX_Utils.SafeCastToString(dr["cultureName"]),
                        ID = MITEBEX_Utils.SafeCastToLong(dr["ID"], 0)
                    };
                    resultsList.Add(current);
                }
            }
            return resultsList.ToArray();
        }

        public MITEBEX_FoundProductBrandFromSearch[] GetProductsBrandsFlattenedList()
        {
            MITEBEX_FoundProductBrandFromSearch current = null;
            IDbConnection conn;
            IDbCommand comm;
            var resultsList = new List<MITEBEX_FoundProductBrandFromSearch>();
            using (IDataReader dr = this.DatabaseProxy.ExecuteReaderCommand(
                          "Products_GetProductsBrandsFlattenedList",
                          null, out comm, out conn))
            using (conn)
            using (comm)
            {
                while (dr.Read())
                {
                    // Brands are mapped from only two columns, name and code.
                    current = new MITEBEX_FoundProductBrandFromSearch()
                    {
                        Name = MITEBEX_Utils.SafeCastToString(dr["name"]),
                        CodeString = MITEBEX_Utils.SafeCastToString(dr["code"])
                    };
                    resultsList.Add(current);
                }
            }
            return resultsList.ToArray();
        }

        public MITEBEX_FoundProductFromSearch[] FindProducts(
                    string code, 
                    string name, 
                    string description,
                    string customCode,
                    string customVariantCode,
                    string category,
                    string brand)
        {
            // Parameters are keyed by name, and SortedList keeps them in key order: brand,
            // category, code, customCode, customVariantCode, description, name.
            var sortedParams = new SortedList<string, object>();
            // A filter with no readable content is sent as DBNull; e.g. FindProducts("A1", "",
            // null, ...) sends code "A1" while name and description go as database NULL, and how
            // NULL filters match is decided by the database command.
            sortedParams.Add("code", 
                MITEBEX_Utils.HasReadableContent(code) ? (object)code : (object)DBNull.Value);
            sortedParams.Add("name", 
                MITEBEX_Utils.HasReadableContent(name) ? (object)name : (object)DBNull.Value);
            sortedParams.Add("description", 
                MITEBEX_Utils.HasReadableContent(description) ? (object)description : (object)DBNull.Value);
            sortedParams.Add("customCode", 
                MITEBEX_Utils.HasReadableContent(customCode) ? (object)customCode : (object)DBNull.Value);
            sortedParams.Add("customVariantCode",
                MITEBEX_Utils.HasReadableContent(customVariantCode) ? (object)customVariantCode : (object)DBNull.Value);
            sortedParams.Add("category",
                MITEBEX_Utils.HasReadableContent(category) ? (object)category : (object)DBNull.Value);
            sortedParams.Add("brand",
                MITEBEX_Utils.HasReadableContent(brand) ? (object)brand : (object)DBNull.Value);
            
            IDbConnection conn;
            IDbCommand comm;
            var resultsList = new List<MITEBEX_FoundProductFromSearch>();
            using (IDataReader dr = this.DatabaseProxy.ExecuteReaderCommand(
                          "Products_FindFieldsByParameters",
                          sortedParams, out comm, out conn))
            using (conn)
            using (comm)
            {
                while (dr.Read())
                {
                    // Each row is read by twelve column names, so the command's result set must
                    // expose all of them.
                    resultsList.Add(new MITEBEX_FoundProductFromSearch()
                        {
                            PresentationCodeString = MITEBEX_Utils.SafeCastToString(dr["presentationCode"]),
                            CodeString = MITEBEX_Utils.SafeCastToString(dr["code"]),
                            ProductCustomerDefinedCode = MITEBEX_Utils.SafeCastToString(dr["customCode"]),
                            ProductCustomerDefinedFriendlyCode = MITEBEX_Utils.SafeCastToString(dr["friendlyCode"]),
                            ProductVariantCodeString = MITEBEX_Utils.SafeCastToString(dr["customVariantCode"]),
                            FriendlyName = MITEBEX_Utils.SafeCastToString(dr["friendlyName"]),
                            Name = MITEBEX_Utils.SafeCastToString(dr["name"]),
                            ShortDescription = MITEBEX_Utils.SafeCastToString(dr["shortDescription"]),
                            ShortName = MITEBEX_Utils.SafeCastToString(dr["shortName"]),
                            Category = MITEBEX_Utils.SafeCastToString(dr["category"]),
                            Brand = MITEBEX_Utils.SafeCastToString(dr["brand"]),
                            CultureName = MITEBEX_Utils.SafeCastToString(dr["cultureName"])
                        });
                }
            }
            return resultsList.ToArray();
        }

        /// <summary>
        /// Display flags only; the query methods never read them, they are just carried through
        /// XML.
        /// </summary>
        public bool ShowCategoriesFilter { get; set; }
        public bool ShowBrandsFilter { get; set; }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            // Base content is written first, then the two flags as separate elements.
            base.SerializeIntoXmlNode(parentNode);
            this.SerializationProcessor.SerializeIntoXmlNode_Bool(
                parentNode,
                ShowCategoriesFilter,
                "showCategoriesFilter",
                MITEBEX_TypeSerializationMode.TypeEmbedding);
            this.SerializationProcessor.SerializeIntoXmlNode_Bool(
                parentNode,
                ShowBrandsFilter,
                "showBrandsFilter",
                MITEBEX_TypeSerializationMode.TypeEmbedding);

        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // A null node is rejected before any flag is changed.
            if (nodo == null)
                throw new MITEBEX_ArgumentNullException(235457456433, "nodo",
                    "Unable to deserialize because the given xml node is null");

            // Missing flags default to true, so XML without them turns both filters on.
            ShowCategoriesFilter = this.SerializationProcessor.FromParentXmlNode_Bool(
                nodo,
                "showCategoriesFilter",
                true);
            ShowBrandsFilter = this.SerializationProcessor.FromParentXmlNode_Bool(
                nodo,
                "showBrandsFilter",
                true);
            
        }
    }
}
