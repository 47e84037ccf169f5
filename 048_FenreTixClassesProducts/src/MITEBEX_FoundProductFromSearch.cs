#region using...

using FenreTix.Classes.Codes;
using FenreTix.Classes.GenericInterfaces;

#endregion

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Represents a product as a return of a search operation
    /// </summary>
    public class MITEBEX_FoundProductFromSearch : MITEBEX_IHasCodeString, MITEBEX_IHasFriendlyName,
                                              MITEBEX_IHasFriendlyName<string>, MITEBEX_IHasName, MITEBEX_IHasName<string>, MITEBEX_IHasName_Get<
            string>,
            MITEBEX_IHasShortName, MITEBEX_IHasShortName<string>, MITEBEX_IHasShortName_Get<string>,
            MITEBEX_IHasShortDescription, MITEBEX_IHasShortDescription_Get
    {
        #region MITEBEX_IHasCodeString implementation...

        /// <summary>
        /// Product presentation code
        /// </summary>
        public string PresentationCodeString
        {
            // Kept next to CodeString, but it is a separate value and not part of the code
            // interface.
            get;
            set;
        }

        /// <summary>
        /// Product code
        /// </summary>
        public string CodeString
        {
            get;
            set;
        }

        #endregion

        #region MITEBEX_IHasFriendlyName implementation...

        /// <summary>
        /// Product friendly name
        /// </summary>
        public string FriendlyName
        {
            get;
            set;
        }

        #endregion


        /// <summary>
        /// Product's customer defined code
        /// </summary>
        public string ProductCustomerDefinedCode
        {
            // The two customer defined codes are separate values; neither is derived from
            // CodeString.
            get;
            set;
        }

        /// <summary>
        /// Product's customer defined friendly code
        /// </summary>
        public string ProductCustomerDefinedFriendlyCode
        {
            get;
            set;
        }

        /// <summary>
        /// Product variant code, if there is any
        /// </summary>
        public string ProductVariantCodeString
        {
            // Stays null when the search hit is not a variant.
            get;
            set;
        }

        #region MITEBEX_IHasName implementation...

        /// <summary>
        /// Product name
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        #endregion

        #region MITEBEX_IHasShorName implementation...

        /// <summary>
        /// Product short name
        /// </summary>
        public string ShortName
        {
            get;
            set;
        }

        #endregion

        #region MITEBEX_IHasShortDescription implementation...

        /// <summary>
        /// Product short description
        /// </summary>
        public string ShortDescription
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Category identifier of this product
        /// </summary>
        public string Category
        {
            // Holds the category identifier as text rather than an object.
            get;
            set;
        }


        /// <summary>
        /// Brand identifier of this product
        /// </summary>
        public string Brand
        {
            // Holds the brand identifier as text, in the same way as Category.
            get;
            set;
        }
        
        /// <summary>
        /// Culture name of the culture whose text values of this product
        /// found by a quick search are filled with
        /// </summary>
        public string CultureName
        {
            // Every text property of this result, such as name, short name, short description and
            // friendly name, is in this one culture.
            get;
            set;
        }
    }
}
