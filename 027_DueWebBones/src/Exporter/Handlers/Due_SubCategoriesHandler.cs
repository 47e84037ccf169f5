/*
 * Synchronizes sub-category records from the local database with the WebBones web catalogue,
 * driven by pending update records. Execute sends an upsert to CreateOrUpdateSubCategory and any
 * other operation type to DeleteSubCategory, and both end by marking the record processed through
 * the base handler. An upsert loads the sub-category and its parent from dm and finds the parent's
 * WebBones code, optionally creating that parent at the root through the categories handler
 * registered on the owner. It then builds localized names, a navigation-path short description and
 * image files, sends them, and can regenerate the rendering cache. Settings are read and written
 * through the base class's absolute settings, each with a default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenreTix.Classes.Globalization;
using Due.Data;
using FenreTix.Classes.RelationalContents;
using Due.Utils;
using FenreTix.Classes.IO;
using FenreTix.Classes.Codes;
using System.Threading;
using FenreTix.Classes.Products.Web;
using Due.Events;
using log4net;
using Due.WebBones.Exporter.Core;


namespace Due.WebBones.Exporter.Handlers
{
    //Gestore della sincronizzazione sotto categorie
   public  class Due_SubCategoriesHandler : Due_BaseExportHandler
   {
       /// <summary>
       /// Shared by all instances; used also from the background cache thread, where errors are
       /// logged instead of thrown.
       /// </summary>
       static ILog _log = LogManager.GetLogger(typeof(Due_SubCategoriesHandler));
       
       public Due_SubCategoriesHandler(Due_ContentsUploader owner)
           : base(owner)
       { }


       /// <summary>
       /// Read on every upsert, defaulting to true; when false the upsert skips cache regeneration
       /// entirely.
       /// </summary>
       public  bool RegenerateRenderingCacheForEachCategory
       {
           get
           {
               return GetAbsoluteSetting<bool>("RegenerateRenderingCacheForEachCategory", true);
           }
           set
           {
               // Comparing with the stored value first means that setting an unchanged value
               // writes nothing and raises no PropertyChanged; the other settings' setters follow
               // the same pattern.
               if (GetAbsoluteSetting<bool>("RegenerateRenderingCacheForEachCategory", true) == value)
                   return;

               SetAbsoluteSetting("RegenerateRenderingCacheForEachCategory", value);
               OnPropertyChanged("RegenerateRenderingCacheForEachCategory");
           }
       }

       /// <summary>
       /// Decides what happens when the parent category is not found on the web: true (default)
       /// creates it under the root category, false logs an error and throws, leaving the record
       /// unprocessed.
       /// </summary>
       public bool AutogenerateMissingParentCategories
       {
           get
           {
               return GetAbsoluteSetting<bool>("AutogenerateMissingParentCategories", true);
           }
           set
           {
               if (GetAbsoluteSetting<bool>("AutogenerateMissingParentCategories", true) == value)
                   return;

               SetAbsoluteSetting("AutogenerateMissingParentCategories", value);
               OnPropertyChanged("AutogenerateMissingParentCategories");
           }
       }


       /// <summary>
       /// Chooses between regenerating the cache on a separate thread (default) and regenerating it
       /// inline, where a failure propagates out of the upsert.
       /// </summary>
       public bool RegenerateRenderingCacheAsynchronously
       {
           get
           {
               return GetAbsoluteSetting<bool>("RegenerateRenderingCacheAsynchronously", true);
           }
           set
           {
               if (GetAbsoluteSetting<bool>("RegenerateRenderingCacheAsynchronously", true) == value)
                   return;

               SetAbsoluteSetting("RegenerateRenderingCacheAsynchronously", value);
               OnPropertyChanged("RegenerateRenderingCacheAsynchronously");
           }
       }


       /// <summary>
       /// Fallback image used by GetSubCategoryFiles when no other file descriptor was produced;
       /// its default is DefaultSafeImageFilePath.
       /// </summary>
       public  string DefaultImageFilePath
       {
           get
           {
               return GetAbsoluteSetting<string>("DefaultImageFilePath", DefaultSafeImageFilePath);
           }
           set
           {
               if (GetAbsoluteSetting<string>("DefaultImageFilePath", DefaultSafeImageFilePath) == value)
                   return;

               SetAbsoluteSetting("DefaultImageFilePath", value);
               OnPropertyChanged("DefaultImageFilePath");
           }
       }

       /// <summary>
       /// Fixed default for WebPubblicationUriPrefix when no setting is stored.
       /// </summary>
       public string DefaultWebPubblicationUriPrefix
       {
           get
           {
               return "Visualizza/Catalogo/Sottocategorie/";
           }
       }

       /// <summary>
       /// Combined with each sub-category's WebPubblicationUri through
       /// GetWebPubblicationRelativeUri to form the relative URI sent with the upsert.
       /// </summary>
       public string WebPubblicationUriPrefix
       {
           get
           {
               return GetAbsoluteSetting<string>("WebPubblicationUriPrefix", DefaultWebPubblicationUriPrefix);
           }
           set
           {
               if (GetAbsoluteSetting<string>("WebPubblicationUriPrefix", DefaultWebPubblicationUriPrefix) == value)
                   return;

               SetAbsoluteSetting("WebPubblicationUriPrefix", value);
               OnPropertyChanged("WebPubblicationUriPrefix");
           }
       }

       private  string _lazyDefaultSafeImageFilePath = null;
       public  string DefaultSafeImageFilePath
       {
           get
           {
               // Computed once per instance on first read, relative to the directory of the
               // executing assembly, so the path follows wherever the program is installed.
               if (_lazyDefaultSafeImageFilePath == null)
               {
                   _lazyDefaultSafeImageFilePath = System.IO.Path.Combine(Utils.Due_ReflectionUtils.GetExecutingAssemblyLocation().Directory.FullName, "Res\\Images\\Plugins\\Due_PluginWebBonesSync\\MissingSubCategoryImage.jpg");
               }
               return _lazyDefaultSafeImageFilePath;
           }
       }

       public override void Execute(Due.Data.GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm)
       {
           if (EnableSafeAuthentication)
               EnsureAuthentication();

           // Only an UPSERT value goes to create/update; every other operation type, including a
           // null one, is handled as a delete.
           if (updateRecord.idTipoOperazione == (int)MITEBEX_OperationType.UPSERT && updateRecord.idTipoOperazione.HasValue)
           {
               CreateOrUpdateSubCategory(updateRecord, dm);
           }
           else
           {
               DeleteSubCategory(updateRecord, dm);
           }
       }

       private  void DeleteSubCategory(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm)
       {
           // The custom code is resolved the same way as in CreateOrUpdateSubCategory, so a delete
           // targets the web category that an upsert created under that code.
           string customSubCategoryCode = Due_HandlersUtils.GetCustomSubCategoryCode(updateRecord, dm);
           AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Deleting sub-category with custom code {0}...", customSubCategoryCode));
           bool deleted = WebBonesProductsProxy.DeleteCategoriesByCustomCode(customSubCategoryCode);
           // The outcome of the delete is only logged; the record is marked processed whether or
           // not anything was deleted.
           if (deleted)
               AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Deleted sub-category with custom code {0}", customSubCategoryCode));
           else
               AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Not deleted sub-category with custom code {0}", customSubCategoryCode));

           MarkAsProcessed(updateRecord, dm);
       }

       /// <summary>
       /// Any exception here (non-numeric codes, missing rows, missing parent with autogeneration
       /// off, a failing synchronous cache call) leaves the record unmarked, because
       /// MarkAsProcessed is the last step.
       /// </summary>
       private void CreateOrUpdateSubCategory(GetPendingWebUpdatesView_Result updateRecord, Due_EntitiesDM dm)
       {
           string customSubCategoryParentCode = updateRecord.Codice1;
           // Codice1 holds the parent category's id; the same string is used as the parent's
           // custom code on the web. int.Parse throws a FormatException if it is not numeric.
           int customParentCategoryCodeInt = int.Parse(customSubCategoryParentCode);
           string customSubCategoryCode = Due_HandlersUtils.GetCustomSubCategoryCode(updateRecord, dm);
           AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Creating or updating sub-category with custom code {0} and parent custom code {1}...", customSubCategoryCode, customSubCategoryParentCode));
           // Codice2 holds the local sub-category id used to load the row.
           int customSubCategoryCodeInt = int.Parse(updateRecord.Codice2);
           var queryCatSub = from cat in dm.tabWeb_SottoCategorie
                             where cat.id == customSubCategoryCodeInt
                             select cat;
           tabWeb_SottoCategorie subCategory = queryCatSub.FirstOrDefault();
           if (subCategory == null)
               throw new InvalidOperationException("Cannot find sub category with ID=" + customSubCategoryCodeInt);
           
           var queryCat = from cat in dm.tabWeb_Categorie
                             where cat.id == customParentCategoryCodeInt
                             select cat;
           tabWeb_Categorie parentCategory = queryCat.FirstOrDefault();
           if (parentCategory == null)
               throw new InvalidOperationException("Cannot find parent category with ID=" + customParentCategoryCodeInt);

           AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Sub-category with custom code {0} ({1}) is child of category with custom ID {2}...", customSubCategoryCode, subCategory.Descrizione, customSubCategoryParentCode));

           AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Searching categories on web for code '{0}'...", customSubCategoryParentCode));

           // The parent is looked up on the web by custom code; the result can hold several codes,
           // but only the first is used below.
           MITEBEX_ContentItemCode[] parentCategoriesCodes = WebBonesProductsProxy.FindCategoriesCodesByCustomCategoryCode(customSubCategoryParentCode);

           // A null result and an empty array are treated alike as "parent not present on the
           // web".
           if (parentCategoriesCodes == null || parentCategoriesCodes.Length == 0)
           {
               if (AutogenerateMissingParentCategories)
               {
                   AppendStateDescription(Due_LogLevels.Warn, updateRecord, string.Format("Cannot find in WebBones a category with the custom code '{0}', which should be parent of sub-category with custom code '{1}'. A new category will be generated to fix the problem...", customSubCategoryParentCode, customSubCategoryCode));

                   // The categories handler registered for ProductCategory is reused so the
                   // generated parent gets the same files as a normal category upload.
                   Due_CategoriesHandler categoryRecordDelegate = Owner.UpdateRecordsDelegates[MITEBEX_OperationTargetTypeID.ProductCategory] as Due_CategoriesHandler;

                   MITEBEX_LocalizedStrings locName = new MITEBEX_LocalizedStrings(FenreTix.Classes.Utils.MITEBEX_Utils.DEFAULT_CULTURE_NAME, parentCategory.Descrizione);

                   // The parent is created under the root with its description as both short name
                   // and name and with Codice1 as custom code, so later lookups by that code find
                   // it; the returned codes replace the empty search result.
                   parentCategoriesCodes = WebBonesProductsProxy.CreateOrUpdateCategories(
                           WebBonesProductsProxy.GetRootCategoryCode(),
                           locName,
                           locName,
                           null,
                           null,
                           categoryRecordDelegate.GetCategoryFiles(updateRecord, parentCategory).ToArray(),
                           new MITEBEX_StringCode(customSubCategoryParentCode),
                           parentCategory.Ordine, 
                       null,
                       new MITEBEX_LocalizedStrings());

                   AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Generated missing parent category with custom code {0} and WebBones code {1} for subcategory {2} ({3})...", customSubCategoryParentCode, parentCategoriesCodes, customSubCategoryCode, subCategory.Descrizione));
               }
               else
               {

                   string messageText = string.Format("Cannot find in WebBones a category with the custom code '{0}', which should be parent of sub-category with custom code '{1}'", customSubCategoryParentCode, customSubCategoryCode);
                   AppendStateDescription(Due_LogLevels.Error, updateRecord, messageText);
                   throw new InvalidOperationException(messageText);
               }
           }
           else
           {
               AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Search completed for categories on web for code '{0}'...", customSubCategoryParentCode));
           }





           AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Parent category with custom code {0} corresponds to WebBones category {1}...", customSubCategoryParentCode, parentCategoriesCodes));

           AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Getting short name...");
           MITEBEX_LocalizedStrings shortName = GetSubCategoryShortName(subCategory);

           AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Getting name...");
           MITEBEX_LocalizedStrings name = GetSubCategoryName(subCategory);

           AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Getting short description...");
           MITEBEX_LocalizedStrings shortDescription = GetSubCategoryShortDescription(parentCategory, subCategory, parentCategoriesCodes);

           // The first web code is the parent under which the sub-category is created or updated.
           MITEBEX_ContentItemCode pcc = parentCategoriesCodes[0];
           AppendStateDescription(Due_LogLevels.Debug, updateRecord, "Sending data...");
           // Sends the sub-category with its custom code, display order, files and relative
           // publication URI under the parent code pcc.
           WebBonesProductsProxy.CreateOrUpdateCategories(
                   pcc,
                   shortName,
                   name,
                   shortDescription,
                   null,
                   GetSubCategoryFiles(updateRecord, subCategory, dm).ToArray(),
                   new MITEBEX_StringCode(customSubCategoryCode),
                   subCategory.Ordine,
                   Due_BaseExportHandler.GetWebPubblicationRelativeUri(this.WebPubblicationUriPrefix, subCategory.WebPubblicationUri),
                   new MITEBEX_LocalizedStrings()
                   );

           AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Created or updated sub-category '{0}' with custom code {1} and WebBones code {2}", subCategory.Descrizione, customSubCategoryCode, pcc));

           // Genera la cache, altrimenti quando il cliente richiede la pagina viene generata la prima volta (può essere uno e 30 secondi)
           if (this.RegenerateRenderingCacheForEachCategory)
           {
               AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Regenerating rendering cache for sub-category '{0}' with custom code {1} and WebBones code {2}...", subCategory.Descrizione, customSubCategoryCode, pcc));

               if (this.RegenerateRenderingCacheAsynchronously)
               {
                       // The thread builds its own proxy from the same URL and timeout and logs in
                       // with the exporter credentials instead of using WebBonesProductsProxy. Its
                       // errors go to a GUI message box and the log, never back to the caller, and
                       // the record is marked processed without waiting for the thread.
                       new Thread(() =>
                       {
                           try
                           {
                               MITEBEX_ProductsWSProxy proxy = new MITEBEX_ProductsWSProxy(WebBonesProductsProxy.Service.Url, WebBonesProductsProxy.Service.Timeout);
                               proxy.Service.Login(Due_WebBonesExporterHandler.Username, Due_WebBonesExporterHandler.Password);
                               proxy.Service.GenerateCategoryRenderingCacheByCustomCode(customSubCategoryCode);

                               AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Regenerated rendering cache for sub-category '{0}' with custom code {1} and WebBones code {2}", subCategory.Descrizione, customSubCategoryCode, pcc));
                           }
                           catch (Exception ex2)
                           {

                               string mex = string.Format("Codice = {0};\r\nDescrizione = {1};", subCategory.Codice, subCategory.Descrizione);
                               Utils.Due_WPFUtils.GuiErrorMessageBox(_log, "Errore durante la rigenerazione della cache della sottocategoria", mex, ex2);
                               _log.Error(ex2);
                           }
                       }) { Name = "GenerateCategoryRenderingCacheByCustomCode_" + customSubCategoryCode }.Start();
               }
               else
               {
                   // Runs on the calling thread, so a failure here skips MarkAsProcessed and the
                   // record stays pending.
                   WebBonesProductsProxy.Service.GenerateCategoryRenderingCacheByCustomCode(customSubCategoryCode);
                   AppendStateDescription(Due_LogLevels.Debug, updateRecord, string.Format("Regenerated rendering cache for sub-category '{0}' with custom code {1} and WebBones code {2}", subCategory.Descrizione, customSubCategoryCode, pcc));
               }
           }


           MarkAsProcessed(updateRecord, dm);
       }

       /// <summary>
       /// Builds the short description language by language, iterating the keys of the parent's
       /// localized name. When the parent and sub-category descriptions differ, it writes an HTML
       /// navigation list linking to the parent; otherwise it writes only the sub-category name.
       /// Example: parent "Vini" and sub-category "Rossi" give a link labelled "Vini" followed by
       /// "Rossi"; parent and sub-category both "Vini" give just "Vini".
       /// </summary>
       private MITEBEX_LocalizedStrings GetSubCategoryShortDescription(tabWeb_Categorie parentCat, tabWeb_SottoCategorie subCat, MITEBEX_ContentItemCode[] parentCategoriesCodes)
       {
           Due_CategoriesHandler categoryRecordDelegate = Owner.UpdateRecordsDelegates[MITEBEX_OperationTargetTypeID.ProductCategory] as Due_CategoriesHandler;
           MITEBEX_LocalizedStrings parentCatName = categoryRecordDelegate.GetCategoryName(parentCat);
           MITEBEX_LocalizedStrings subCatName = GetSubCategoryName(subCat);

           MITEBEX_LocalizedStrings descrCompleta = new MITEBEX_LocalizedStrings();


           // La stringa di navigazione viene impostata solo se cioè che arriva da GT è una sottocategoria. Nel caso in cui arrivi una categoria a cui non è attaccata alcuna sottocategoria
           // tale record potrà eventualmente essere visualizzato solo grazie a qualche forzatura a livello di navigaziuone delle categorie

           foreach (KeyValuePair<string, string> s in parentCatName)
           {
               string parentCatNameLocalized = parentCatName[s.Key];
               string parentSubCatNameLocalized = subCatName[s.Key];

               string labelLocalized = "";

               // The test uses the raw Descrizione fields, not the localized names, so the same
               // branch is taken for every language.
               if (parentCat.Descrizione != subCat.Descrizione)
               {


                   // A per-language content code is derived from the first parent web code and the
                   // current language key.
                   MITEBEX_ContentItemCode newParentCategoriesCode = new MITEBEX_ContentItemCode(MITEBEX_ContentItemCode.GetLocalizedCodeFromLocalizedCode(s.Key, parentCategoriesCodes[0].Value));

                   string parentCategoriesCompleteCode = "Modules/ContentItems/Public/ContentItems_View.aspx?RCICode=" + newParentCategoriesCode;

                   // The link is relative ("../../../") to the content item view page and carries
                   // the derived code as RCICode.
                   labelLocalized = "<ul class=\"NavigationPath\"><li class=\"ParentCategoryNavigationLink\"><a href=\"../../../" + parentCategoriesCompleteCode + "\">" + parentCatNameLocalized + "</a></li><li class=\"CurrentCategoryNavigationLink\">" + parentSubCatNameLocalized + "</li></ul>";


               }
               else
               {// Voce di menu terminale, non c'è alcun link

                   labelLocalized = parentSubCatNameLocalized;
               }

               descrCompleta[s.Key] = labelLocalized;
           }


           return descrCompleta;
       }

       private  MITEBEX_LocalizedStrings GetSubCategoryName(tabWeb_SottoCategorie r)
       {
           // Name and short name use the same lookup and differ only in the last argument:
           // "Categoria " versus "Cat. " followed by idCategoria.
           MITEBEX_LocalizedStrings locName = I18NManager.GetLocalizedStrings(r.DescriptionID, false, r.Descrizione, "Categoria " + r.idCategoria);
           return locName;
       }

       private  MITEBEX_LocalizedStrings GetSubCategoryShortName(tabWeb_SottoCategorie r)
       {
           MITEBEX_LocalizedStrings locShortName = I18NManager.GetLocalizedStrings(r.DescriptionID, false, r.Descrizione, "Cat. " + r.idCategoria);
           return locShortName;
       }

       #region Files discovery

      /// <summary>
      /// Files are listed in order: first a descriptor named "SubCategory_" plus the custom code
      /// plus ".jpg", then the sub-category's PathImmagine when the row is given. For custom code
      /// 15 the first name is "SubCategory_15.jpg".
      /// </summary>
      public   List<MITEBEX_FileDescriptor> GetSubCategoryFiles(GetPendingWebUpdatesView_Result updateRecord, tabWeb_SottoCategorie subCategory, Due_EntitiesDM dm)
       {
           string customSubCategoryCode = Due_HandlersUtils.GetCustomSubCategoryCode(updateRecord, dm);
           List<MITEBEX_FileDescriptor> res = new List<MITEBEX_FileDescriptor>();
           Due_HandlersUtils.AddNewFileDescriptor(res, "SubCategory_" + customSubCategoryCode + ".jpg");
           if (subCategory != null)
               Due_HandlersUtils.AddNewFileDescriptor(res, subCategory.PathImmagine);

           // DefaultImageFilePath is added only when neither earlier call produced a descriptor.
           if (res.Count == 0)
               Due_HandlersUtils.AddNewFileDescriptor(res, this.DefaultImageFilePath);

           return res;
       }

        #endregion
   }
}
