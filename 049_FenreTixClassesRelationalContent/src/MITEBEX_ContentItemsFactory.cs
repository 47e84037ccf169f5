/*
 * Produces relational content items for one content items service, over the data source handed to
 * the base factory. Each supported type and each valid content item key resolves to
 * MITEBEX_RelationalContentItem, the only type it declares.
 */
using System;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// Builds the relational content items of a content items service over one data source.
    /// </summary>
    public sealed class MITEBEX_ContentItemsFactory : MITEBEX_AbstractFactory
    {
        private readonly MITEBEX_IContentItemsService _provider;

        public MITEBEX_ContentItemsFactory(MITEBEX_IContentItemsService provider, MITEBEX_IDAL ds)
            : base(ds)
        {
            // The numbers passed to these exceptions are error codes, with one per check.
            if (provider == null)
                throw new MITEBEX_ArgumentNullException(1700, "provider", "A content items factory needs its content items service");
            _provider = provider;
        }

        public override MITEBEX_IFactoryGeneratedObject GetNewItemInstanceFromType(Type itemType, MITEBEX_IIdentityProfile identity)
        {
            if (itemType == null)
                throw new MITEBEX_ArgumentException(1701, "The given type is null !", "itemType");
            // Once the type passes the check, the same concrete item is built for it; the identity
            // argument plays no part here.
            if (!CanGenerateInstancesOfType(itemType))
                throw new MITEBEX_ArgumentException(1702, "Unsupported type " + itemType.FullName, "itemType");
            // The new item gets the service and this factory.
            return new MITEBEX_RelationalContentItem(_provider, this);
        }

        public override Type GetRequestedObjectTypeFromKey(MITEBEX_ICode key)
        {
            if (key == null)
                throw new MITEBEX_ArgumentNullException(1703, "key", "The given key is empty or null !");
            // A key that is not a content item code makes the code constructor throw.
            new MITEBEX_ContentItemCode(key);
            // The code built above is discarded: it only validates the key, and every valid key
            // maps to the same type.
            return typeof(MITEBEX_RelationalContentItem);
        }

        public override void InitializeSupportedBasicTypesArray()
        {
            // Declares the single type this factory can build.
            SupportedBasicTypes = new Type[] { typeof(MITEBEX_RelationalContentItem) };
        }
    }
}
