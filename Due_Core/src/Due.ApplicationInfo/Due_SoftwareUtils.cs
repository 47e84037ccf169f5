using System;

namespace Due.ApplicationInfo
{
    /// <summary>
    /// Argument checks shared by the licence and upgrade managers: each throws an
    /// ArgumentException naming the operation that could not be done.
    /// </summary>
    public static class Due_SoftwareUtils
    {
        /// <summary>Throws unless the customer id is a positive number.</summary>
        public static void CheckCustomerId(int customerId, string operationDescription)
        {
            if (customerId <= 0)
                throw new ArgumentException(string.Format("Cannot {0} for the invalid customer id {1}", operationDescription, customerId), "customerId");
        }

        /// <summary>Throws unless the product id is a positive number.</summary>
        public static void CheckProductId(int productId, string operationDescription)
        {
            if (productId <= 0)
                throw new ArgumentException(string.Format("Cannot {0} for the invalid product id {1}", operationDescription, productId), "productId");
        }

        /// <summary>Throws when the version is missing.</summary>
        public static void CheckVersion(Version version, string operationDescription)
        {
            if (version == null)
                throw new ArgumentNullException("version", string.Format("Cannot {0} without a valid version", operationDescription));
        }
    }
}
