#region using...

using FenreTix.Classes.Codes;
using FenreTix.Classes.GenericInterfaces;

#endregion

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Represents a product brand, as a return of a search operation
    /// </summary>
    public class MITEBEX_FoundProductBrandFromSearch : MITEBEX_IHasName, MITEBEX_IHasName<string>, MITEBEX_IHasName_Get<string>,
        MITEBEX_IHasCodeString
    {
        #region MITEBEX_IHasName implementation...

        /// <summary>
        /// Brand name
        /// </summary>
        public string Name
        {
            // Plain search result with no serialization; both values stay null until a caller sets
            // them.
            get;
            set;
        }

        #endregion

        #region MITEBEX_IHasCodeString implementation...

        /// <summary>
        /// Brand code string
        /// </summary>
        public string CodeString
        {
            get;
            set;
        }

        #endregion
    }
}
