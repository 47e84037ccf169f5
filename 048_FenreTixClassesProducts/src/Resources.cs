/*
 * Gives shared access to the strings embedded as FenreTix.Classes.Products.Resources in this
 * assembly, looked up by key through one ResourceManager.
 */
namespace FenreTix.Classes.Products
{
    /// <summary>
    /// The texts of the products part (embedded as FenreTix.Classes.Products.Resources).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first use and reused afterwards.
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("FenreTix.Classes.Products.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string MITEBEX_ContentItemReferenceTypeHandlerProduct
        {
            // GetString looks the key up for the current UI culture and returns null if the key is
            // absent.
            get { return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerProduct"); }
        }

        internal static string MITEBEX_ContentItemReferenceTypeHandlerProductLogicalOwner
        {
            get { return ResourceManager.GetString("MITEBEX_ContentItemReferenceTypeHandlerProductLogicalOwner"); }
        }
    }
}
