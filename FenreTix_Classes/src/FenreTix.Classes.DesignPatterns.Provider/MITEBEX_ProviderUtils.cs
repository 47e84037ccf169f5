using System;
using System.Xml;
using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.MetaData;
using FenreTix.Classes.Services;

namespace FenreTix.Classes.DesignPatterns.Provider
{
    /// <summary>
    /// Dynamic metadata: an item whose extended properties name a loader service
    /// ("metaDataDynamicLoader", the code of a provider service) and a key
    /// ("metaDataDynamicReferenceKey") shows the XML of that service's item as its metadata.
    /// </summary>
    public static class MITEBEX_ProviderUtils
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_ProviderUtils));

        /// <summary>The extended property naming the service that provides the metadata.</summary>
        public const string LoaderPropertyKey = "metaDataDynamicLoader";
        /// <summary>The extended property naming the item whose XML is the metadata.</summary>
        public const string ReferenceKeyPropertyKey = "metaDataDynamicReferenceKey";

        private static MITEBEX_IItemHandler FindMetadataItem(MITEBEX_IServiceProvider provider, MITEBEX_IHasExtendedProperties source, out MITEBEX_IService loader)
        {
            loader = null;
            if (provider == null || source == null || source.ExtendedProperties == null)
                return null;
            string loaderCode = source.ExtendedProperties.ContainsKey(LoaderPropertyKey) ? source.ExtendedProperties[LoaderPropertyKey] : null;
            string key = source.ExtendedProperties.ContainsKey(ReferenceKeyPropertyKey) ? source.ExtendedProperties[ReferenceKeyPropertyKey] : null;
            if (string.IsNullOrEmpty(loaderCode) || string.IsNullOrEmpty(key))
                return null;
            loader = provider.FindService(loaderCode);
            MITEBEX_IProvider items = loader as MITEBEX_IProvider;
            if (items == null)
                throw new InvalidOperationException("The metadata loader " + loaderCode + " is not a provider service of the host");
            return items.GetItem(new MITEBEX_StringCode(key), loader.Identity);
        }

        /// <summary>Loads into <paramref name="target"/> the XML of the item the extended properties of <paramref name="source"/> name.</summary>
        public static void LoadDynamicMetadata(MITEBEX_IServiceProvider provider, MITEBEX_IHasExtendedProperties source, MITEBEX_IHasExtendedMetadata target, MITEBEX_DynamicMetadataFailedLoadBehaviour behaviour)
        {
            try
            {
                MITEBEX_IService loader;
                MITEBEX_IItemHandler item = FindMetadataItem(provider, source, out loader);
                if (!MITEBEX_ItemHandler.SafeCheck(item))
                    return;
                XmlDocument metadata = target.ExtendedMetadata;
                metadata.RemoveAll();
                metadata.AppendChild(metadata.ImportNode(item.DynamicReference.ToXmlDom().DocumentElement, true));
            }
            catch (Exception ex)
            {
                if (behaviour == MITEBEX_DynamicMetadataFailedLoadBehaviour.LogWarning)
                    _log.Warn("Cannot load the dynamic metadata: " + ex.Message, ex);
            }
        }

        /// <summary>Writes the metadata of <paramref name="target"/> back into the item it was loaded from.</summary>
        public static void SaveDynamicMetadata(MITEBEX_IServiceProvider provider, MITEBEX_IHasExtendedProperties source, MITEBEX_IHasExtendedMetadata target, MITEBEX_DataSourceSaveMode saveMode)
        {
            MITEBEX_IService loader;
            MITEBEX_IItemHandler item = FindMetadataItem(provider, source, out loader);
            if (!MITEBEX_ItemHandler.SafeCheck(item) || target.ExtendedMetadata.DocumentElement == null)
                return;
            item.DynamicReference.FromXmlNode(target.ExtendedMetadata.DocumentElement);
            item.DynamicReference.SaveData(saveMode, loader.Identity);
        }
    }
}
