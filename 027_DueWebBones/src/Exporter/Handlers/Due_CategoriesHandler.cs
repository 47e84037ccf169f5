/*
 * Turns pending web-update records for categories into calls on the WebBones products service.
 * Execute is the entry point: it may first ensure authentication, then either deletes the remote
 * category by its custom code or, for operation type 1, loads the matching tabWeb_Categorie row
 * and builds a localized name, a group and an image file list, then sends a create-or-update.
 * After a successful send it can ask the server to regenerate the category's rendering cache,
 * either inline or on a separate thread. Both branches end by marking the record processed;
 * validation failures throw InvalidOperationException first and leave the record unmarked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Due.Sys;
using Due.Utils;
using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.IO;
using FenreTix.Classes.Products.Web;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.Utils;
using Due.Data;
using Due.WebBones.Exporter.Core;

namespace Due.WebBones.Exporter.Handlers {
    public class Due_CategoriesHandler : Due_BaseExportHandler {

        private static ILog _log = LogManager.GetLogger(typeof (Due_CategoriesHandler));

        /// <summary>
        /// Defaults to true when no setting is stored. The setter returns early when the value is
        /// unchanged, so OnPropertyChanged fires only on a real change; the other settings
        /// properties follow the same pattern.
        /// </summary>
        public bool RegenerateRenderingCacheForEachCategory { get { return GetAbsoluteSetting("RegenerateRenderingCacheForEachCategory", true); } set { if (GetAbsoluteSetting("RegenerateRenderingCacheForEachCategory", true) == value) return; SetAbsoluteSetting("RegenerateRenderingCacheForEachCategory", value);OnPropertyChanged("RegenerateRenderingCacheForEachCategory"); } }

        /// <summary>
        /// Read only when RegenerateRenderingCacheForEachCategory is true; when true, regeneration
        /// runs on a new thread and the caller does not wait for it.
        /// </summary>
        public bool RegenerateRenderingCacheAsynchronously { get { return GetAbsoluteSetting("RegenerateRenderingCacheAsynchronously", true); } set { if (GetAbsoluteSetting("RegenerateRenderingCacheAsynchronously", true) == value) return; SetAbsoluteSetting("RegenerateRenderingCacheAsynchronously", value);OnPropertyChanged("RegenerateRenderingCacheAsynchronously"); } }

        /// <summary>
        /// Falls back to DefaultSafeImageFilePath when no setting is stored; GetCategoryFiles uses
        /// it only when no other file descriptor was added.
        /// </summary>
        public string DefaultImageFilePath { get { return GetAbsoluteSetting("DefaultImageFilePath", DefaultSafeImageFilePath); } set { if (GetAbsoluteSetting("DefaultImageFilePath", DefaultSafeImageFilePath) == value) return; SetAbsoluteSetting("DefaultImageFilePath", value);OnPropertyChanged("DefaultImageFilePath"); } }

        public string DefaultWebPubblicationUriPrefix { get{ return "Visualizza/Catalogo/Categorie/";} }
        /// <summary>
        /// Joined with the category's WebPubblicationUri through GetWebPubblicationRelativeUri when
        /// the category is sent.
        /// </summary>
        public string WebPubblicationUriPrefix { get { return GetAbsoluteSetting("WebPubblicationUriPrefix", DefaultWebPubblicationUriPrefix); } set { if (GetAbsoluteSetting("WebPubblicationUriPrefix", DefaultWebPubblicationUriPrefix) == value) return; SetAbsoluteSetting("WebPubblicationUriPrefix", value); OnPropertyChanged("WebPubblicationUriPrefix"); } }

        private string _lazyDefaultSafeImageFilePath;

        /// <summary>
        /// Built on first access from the executing assembly's directory and cached in the field,
        /// so later reads return the same string.
        /// </summary>
        public string DefaultSafeImageFilePath { get {
            if (_lazyDefaultSafeImageFilePath == null) {
                _lazyDefaultSafeImageFilePath = Path.Combine(Due_ReflectionUtils.GetExecutingAssemblyLocation().Directory.FullName, "Res\\Images\\Plugins\\Due_PluginWebBonesSync\\MissingCategoryImage.jpg");
            }
            return _lazyDefaultSafeImageFilePath;
        } }

        #region constructor

        public Due_CategoriesHandler(Due_ContentsUploader owner) : base(owner) { 
            
        }

        #endregion

        public override void Execute(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            // When EnableSafeAuthentication is set, authentication is ensured before any proxy
            // call in either branch.
            if (EnableSafeAuthentication) EnsureAuthentication();
            // Only idTipoOperazione equal to 1 creates or updates; any other value, null included,
            // goes to the delete branch.
            if (updateRecord.idTipoOperazione == 1 && updateRecord.idTipoOperazione != null) {
                CreateOrUpdateCategory(updateRecord, dm);
            } else {
                DeleteCategory(updateRecord, dm);
            }
        }

        private void DeleteCategory(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            string customCategoryCode = updateRecord.Codice1;
            AppendStateDescription(Due_LogLevels.Info, updateRecord,
                                   String.Format("Deleting category with custom code {0}...",
                                                 customCategoryCode));
            // The boolean result changes only the log level. A false result logs a warning, but
            // the record is still marked processed below.
            bool deleted = WebBonesProductsProxy.DeleteCategoriesByCustomCode(customCategoryCode);
            if (deleted) {
                AppendStateDescription(Due_LogLevels.Info, updateRecord,
                                       String.Format("Deleted category with custom code {0}",
                                                     customCategoryCode));
            } else {
                AppendStateDescription(Due_LogLevels.Warning, updateRecord,
                                      String.Format("Not deleted category with custom code {0}",
                                                    customCategoryCode));
            }
            
            MarkAsProcessed(updateRecord, dm);
        }

        private void CreateOrUpdateCategory(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm) {
            string customCategoryCode = updateRecord.Codice1;
            // An empty or unreadable code throws before any lookup, so the record is not marked
            // processed.
            if (!MITEBEX_Utils.HasReadableContent(customCategoryCode)) {
                String message = "Cannot use a category with empty code";
                AppendStateDescription(Due_LogLevels.Error, updateRecord, message);
                throw new InvalidOperationException(message);
            }
            AppendStateDescription(Due_LogLevels.Info, updateRecord,
                                   String.Format("Creating or updating category with custom code {0}...",
                                                 customCategoryCode));
            // RECUPERA I DATI UTILI
            int customCategoryCodeInt = 0;
            // Codice1 doubles as the tabWeb_Categorie id, so it must parse as an int. For example,
            // "42" looks up id 42, while "4a" throws here.
            if(!int.TryParse(customCategoryCode, out customCategoryCodeInt)) {
                String message = String.Format("The given category code '{0}' is not integer", customCategoryCode);
                AppendStateDescription(Due_LogLevels.Error, updateRecord, message);
                throw new InvalidOperationException(message);
            }

            // A code that parses but has no matching row also throws, leaving the record pending.
            tabWeb_Categorie category = dm.tabWeb_Categorie.Where(cat => cat.id == customCategoryCodeInt).FirstOrDefault();
            if (category == null) {
                String message = String.Format("Cannot find category with custom code {0}...",
                                               customCategoryCode);
                AppendStateDescription(Due_LogLevels.Error, updateRecord, message);
                throw new InvalidOperationException(message);
            }
            AppendStateDescription(Due_LogLevels.Info, updateRecord, "Getting name...");
            MITEBEX_LocalizedStrings categoryName = GetCategoryName(category);
            AppendStateDescription(Due_LogLevels.Info, updateRecord, "Getting group...");
            MITEBEX_LocalizedStrings categoryGroupCode = GetCategoryGroupName(category);

            // Invia i dati al server
            AppendStateDescription(Due_LogLevels.Info, updateRecord, "Sending data...");
            // The parent is always the root category. categoryName is passed as code, name and
            // description, while the customCode keeps the original string so later deletes and
            // cache regeneration can find the category by it.
            var categoryId = WebBonesProductsProxy.CreateOrUpdateCategories(
                                                        WebBonesProductsProxy.GetRootCategoryCode(), // parentCategoryCode
                                                        categoryName, //code
                                                        categoryName, // name
                                                        categoryName, // description
                                                        null, // descriptionParagraphs
                                                        GetCategoryFiles(updateRecord,category).ToArray(),  // files
                                                        new MITEBEX_StringCode(customCategoryCode), // customCode
                                                        category.Ordine,  // order
                                                        GetWebPubblicationRelativeUri(WebPubblicationUriPrefix, category.WebPubblicationUri), //webPubblicationUri
                                                        categoryGroupCode  //code
            );
            AppendStateDescription(Due_LogLevels.Info, updateRecord, "Done !");
            // The returned references are enumerated, with one log line written per reference.
            foreach (var @ref in categoryId) {
                AppendStateDescription(Due_LogLevels.Info, updateRecord,
                                       String.Format(
                                           "Created or updated category '{0}' with custom code {1} and WebBones code {2}",
                                           category.Descrizione, customCategoryCode, @ref));
            }
            if (RegenerateRenderingCacheForEachCategory) {
                AppendStateDescription(Due_LogLevels.Info, updateRecord,
                                           String.Format(
                                               "Regenerating rendering cache for category '{0}' with custom code {1}...",
                                               category.Descrizione, customCategoryCode));
                if (RegenerateRenderingCacheAsynchronously) {

                    // The thread builds its own proxy with the same URL and timeout and logs in
                    // with the exporter handler's credentials, instead of using
                    // WebBonesProductsProxy.
                    ThreadStart asynchStarter = () => {
                        try {
                            var proxy = new MITEBEX_ProductsWSProxy(
                                WebBonesProductsProxy.Service.Url,
                                WebBonesProductsProxy.Service.Timeout);
                            proxy.Service.Login(Due_WebBonesExporterHandler.Username,
                                Due_WebBonesExporterHandler.Password);
                            proxy.Service.GenerateCategoryRenderingCacheByCustomCode(customCategoryCode);
                            AppendStateDescription(Due_LogLevels.Info, updateRecord,
                                                   String.Format(
                                                       "Regenerated rendering cache for category '{0}' with custom code {1}",
                                                       category.Descrizione,
                                                       customCategoryCode));
                        } catch(Exception ex){
                            // Exceptions inside the thread are caught here, shown in a GUI message
                            // box and logged, so they do not escape the thread. By then the record
                            // may already be marked processed.
                            Due_WPFUtils.GuiErrorMessageBox(_log, "Errore durante la rigenerazione della cache della categoria",
                                                            String.Format("Codice = {0};\r\nDescrizione = {1};",
                                                                          category.Codice, category.Descrizione), ex);
                            _log.Error(ex);
                        }
                    };
                    var thread = new Thread(asynchStarter);
                    // The name carries the custom code, for example
                    // "GenerateCategoryRenderingCacheByCustomCode_42".
                    thread.Name = "GenerateCategoryRenderingCacheByCustomCode_"+customCategoryCode;
                    thread.Start();
                } else {
                    // The synchronous path uses the shared proxy. An exception here propagates
                    // before MarkAsProcessed, so the record stays pending.
                    WebBonesProductsProxy.Service.GenerateCategoryRenderingCacheByCustomCode(customCategoryCode);
                    AppendStateDescription(Due_LogLevels.Info, updateRecord,
                                               String.Format(
                                                   "Regenerated rendering cache for category '{0}' with custom code {1}",
                                                   category.Descrizione,
                                                   customCategoryCode));
                }
            }
            // Reached only after the send and any synchronous regeneration succeed. With
            // asynchronous regeneration, it runs without waiting for the thread.
            MarkAsProcessed(updateRecord, dm);
        }

        internal MITEBEX_LocalizedStrings GetCategoryName(tabWeb_Categorie r) {
            // Looks up localized strings by DescriptionID, with Descrizione passed as the fallback
            // text.
            var categoryName = I18NManager.GetLocalizedStrings(r.DescriptionID, false, r.Descrizione);
            return categoryName;
        }


        internal MITEBEX_LocalizedStrings GetCategoryGroupName(tabWeb_Categorie r) {
            // A category with no group passes a null id, so the group comes from the "GENERICO"
            // fallback.
            var categoryGroupId = r.tabWeb_GruppiCategorie == null ? ((int?) null) : r.tabWeb_GruppiCategorie.DescriptionID;
            MITEBEX_LocalizedStrings categoryGroupName = I18NManager.GetLocalizedStrings(categoryGroupId, false, "GENERICO");
            return categoryGroupName;
        }

        /// <summary>
        /// Builds the list in order: the conventional image name first, then the category's own
        /// image path, then the default image only if the list is still empty.
        /// </summary>
        internal List<MITEBEX_FileDescriptor> GetCategoryFiles(GetPendingWebUpdatesView_Result updateRecord, tabWeb_Categorie category) {
            string customCategoryCode = updateRecord.Codice1;
            var files = new List<MITEBEX_FileDescriptor>();
            // For example, custom code "42" gives "Category_42.jpg".
            Due_HandlersUtils.AddNewFileDescriptor(files, "Category_" + customCategoryCode + ".jpg");
            if (category != null) {
                Due_HandlersUtils.AddNewFileDescriptor(files, category.PathImmagine);
            }
            // The default is added only when neither call above added a descriptor, so the list
            // sent to the server is never left empty by this method.
            if (files.Count == 0) {
                Due_HandlersUtils.AddNewFileDescriptor(files, DefaultImageFilePath);
            }
            return files;
        }

    }

}
