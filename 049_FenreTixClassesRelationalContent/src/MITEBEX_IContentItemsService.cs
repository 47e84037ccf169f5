/*
 * Joins the content items provider with the service contract. It adds the styles data source, the
 * rendering cache extension, file extension tests, the supported cultures and the items' default
 * authorization mapping.
 */
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;

namespace FenreTix.Classes.RelationalContents
{
    /// <summary>
    /// The service of the content items.
    /// </summary>
    public interface MITEBEX_IContentItemsService : MITEBEX_IContentItemsProvider, MITEBEX_IService
    {
        MITEBEX_IDAL StylesSource { get; }
        string RCIRenderingCacheExtension { get; }
        /// <summary>
        /// These three tests sort a file extension into the image, media and download kinds.
        /// </summary>
        bool IsImage(string extension);
        bool IsMedia(string extension);
        bool IsDownload(string extension);
        MITEBEX_ICultureNamesList SupportedCultures { get; }
        MITEBEX_IAuthorizationMapping GetNewDefaultItemsAuthorizationMapping();
    }
}
