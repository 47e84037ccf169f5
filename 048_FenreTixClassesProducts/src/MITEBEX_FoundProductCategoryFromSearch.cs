#region using...

using FenreTix.Classes.Codes;
using FenreTix.Classes.GenericInterfaces;

#endregion

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Represents a product category, as a return of a search operation
    /// </summary>
    public class MITEBEX_FoundProductCategoryFromSearch : MITEBEX_IHasName, MITEBEX_IHasName<string>, MITEBEX_IHasName_Get<string>,
        MITEBEX_IHasCodeString
    {
        #region MITEBEX_IHasName implementation...

        /// <summary>
        /// Category's name
        /// </summary>
        public string Name
        {
            // Holds the name only in the culture given by CultureName.
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Category's culture name related to the specified name
        /// </summary>
        public string CultureName
        {
            get;
            set;
        }

        /// <summary>
        /// Category's unique identifier
        /// </summary>
        public long ID
        {
            // Numeric identifier kept apart from CodeString; nothing here relates the two.
            get;
            set;
        }

        #region MITEBEX_IHasCodeString implementation...

        public string CodeString
        {
            get;
            set;
        }

        #endregion
    }
}
