/*
 * Creates, loads, translates and searches relational content items across the supported cultures,
 * keeps an optional per-item rendering cache, and reads and writes its own settings as XML. The
 * constructor requires a styles data source and registers the reference-type handlers. FromXmlNode
 * attaches the storage data source found under the "rciStorage" code and then loads the
 * file-pattern, style, authorization, notification and bookmark settings. Every GetNewItem
 * overload ends in the seven-argument overload, which builds the item through the provider and
 * stamps it with the caller's identity. The multi-culture methods combine Exists, GetItem and
 * GetNewItem once per culture. The culture list and the default culture name come from the
 * globalization service, which is looked up again on every read.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data;
using System.Linq;
using System.Xml;
using FenreTix.Classes.Services;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Utils;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.Notifications;
using log4net;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Security;
using FenreTix.Classes.Scripting;
using System.Globalization;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Bookmarks;
using FenreTix.Classes.Tagging;
using FenreTix.Classes.DesignPatterns.Observer;
using FenreTix.Classes.Reflection;
using FenreTix.Classes.Text;
using FenreTix.Classes.Events;


namespace FenreTix.Classes.RelationalContents.Web
{
    public sealed class MITEBEX_RelationalContentItemsService : MITEBEX_ProviderService<
		MITEBEX_IRelationalContentItem>, MITEBEX_IContentItemsService, MITEBEX_IContentItemsProviderCap
    {
        #region MITEBEX_RelationalContentItemsService Private and Protected Members

        /// <summary>
        /// XML element names shared by SerializeIntoXmlNode and FromXmlNode. Renaming one means
        /// settings written under the old name are no longer read back.
        /// </summary>
        private const string _contentItemsRelativeBasePathTagName = "contentItemsRelativeBasePath";
        private const string _ensureRepositoryIntegrityOnInitializationTagName = "ensureRepositoryIntegrityOnInitialization";
        private const string _ensureRepositoryIntegrityBeforeItemCreationTagName = "ensureRepositoryIntegrityBeforeItemCreation";        
        private const string _defaultItemsCodesSetTagName = "defaultItemsCodesSet";
        private const string _imageSearchPatternsTagName = "imageSearchPatterns";
        private const string _downloadFilesSearchPatternsTagName = "downloadFilesSearchPatterns";
        private const string _mediaFilesSearchPatternsTagName = "mediaFilesSearchPatterns";
        private const string _dynamicRenderingStylesTagName = "dynamicRenderingStyles";
        private const string _simpleEditorRenderingStylesTagName = "simpleEditorRenderingStyles";
        private const string _defaultItemsAuthorizationMappingTagName = "defaultItemsAuthorizationMapping";
        private const string _notificationsSubSystemTagName = "notificationsSubSystem";
        private const string _itemsBookmarksTagName = "itemsBookmarks";

        /// <summary>
        /// Written to XML and read back in FromXmlNode; nothing else in this class reads the flag.
        /// </summary>
        private bool _ensureRepositoryIntegrityBeforeItemCreation = false; 
        /// <summary>
        /// Readonly with no assignment besides this initializer, so SerializeIntoXmlNode writes it
        /// as an empty string.
        /// </summary>
        private readonly string _contentItemsRelativeBasePath = string.Empty;
		private bool _ensureRepositoryIntegrityOnInitialization = true;
        /// <summary>
        /// Replaced wholesale by FromXmlNode. The getter hands out this live list, not a copy.
        /// </summary>
        private MITEBEX_XmlSerializableStringList _defaultItemsCodesSet = new MITEBEX_XmlSerializableStringList(); 
        private string[] _imageSearchPatterns = new string[0];
        private string[] _downloadFilesSearchPatterns = new string[0];
        private string[] _mediaFilesSearchPatterns = new string[0]; 
        /// <summary>
        /// Built-in style lists. FromXmlNode overwrites both with whatever the stored text splits
        /// into, using an empty string when the tag is absent.
        /// </summary>
        private string[] _dynamicRenderingStyles = new string[2] { "CourseClass", "RSS" };
        private string[] _simpleEditorRenderingStyles = new string[4] { "Article", "News",  "Boxes", "Simple" };    
        /// <summary>
        /// Template for new items. GetNewDefaultItemsAuthorizationMapping gives each new item a
        /// clone, never this instance.
        /// </summary>
        private MITEBEX_AuthorizationMapping _defaultItemsAuthorizationMapping = new MITEBEX_AuthorizationMapping();        
        /// <summary>
        /// Filled on the first read of BackOfficeService. If the lookup finds nothing it stays
        /// null, and the lookup runs again on the next read.
        /// </summary>
        private MITEBEX_RelationalContentItemsBackOfficeService _lazyBackOfficeService = null;
        /// <summary>
        /// Filled by the constructor with nine handlers, each holding a reference back to this
        /// service.
        /// </summary>
        private readonly MITEBEX_IContentItemReferenceTypeHandlersList _supportedContentItemsReferencesTypes = new MITEBEX_ContentItemReferenceTypeHandlersList();
        private readonly MITEBEX_IDAL _stylesSource = null;
        /// <summary>
        /// Null until Reset or FromXmlNode assigns it, so NotificationsService can return null
        /// before either has run.
        /// </summary>
        private MITEBEX_NotificationsService _NotificationsService = null;        
        private MITEBEX_WebBookmarksList _itemsBookmarks = new MITEBEX_WebBookmarksList();
        private MITEBEX_GlobalizationService _lazyGlobalizationService = null;
        /// <summary>
        /// Code that FromXmlNode looks up in the DAL provider to find the storage attached as this
        /// service's data source.
        /// </summary>
        private readonly MITEBEX_StringCode _rciDALCode = new MITEBEX_StringCode("rciStorage");
        private readonly MITEBEX_ICode _renderingCacheItemCode = new	MITEBEX_StringCode("RCIRenderingCache"); 
        #endregion


		#region MITEBEX_RelationalContentItemsService Construction
        
		/// <summary>
		/// Class-wide logger. GetItemFallbackToDefaultCulture and Reset write to it.
		/// </summary>
		private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_RelationalContentItemsService));

        /// <summary>
        /// Throws for a null stylesSource before any handler is registered, so a failed
        /// construction leaves no half-filled handler list.
        /// </summary>
        public MITEBEX_RelationalContentItemsService(MITEBEX_IService o, MITEBEX_IDAL stylesSource) : base(o)
        {
            if (stylesSource == null)
            {
                throw new MITEBEX_ArgumentNullException(148L, "stylesSource", "Cannot use a null MITEBEX_DAL object");
            }

            _stylesSource = stylesSource;

            _supportedContentItemsReferencesTypes.Add(new MITEBEX_ContentItemReferenceTypeHandlerBibliography(this));
            _supportedContentItemsReferencesTypes.Add(new MITEBEX_ContentItemReferenceTypeHandlerImage(this));
            _supportedContentItemsReferencesTypes.Add(new MITEBEX_ContentItemReferenceTypeHandlerImageStream(this));
            _supportedContentItemsReferencesTypes.Add(new MITEBEX_ContentItemReferenceTypeHandlerThumbnail(this));
            _supportedContentItemsReferencesTypes.Add(new MITEBEX_ContentItemReferenceTypeHandlerWebLink(this));
            _supportedContentItemsReferencesTypes.Add(new MITEBEX_ContentItemReferenceTypeHandlerDownload(this));
            _supportedContentItemsReferencesTypes.Add(new MITEBEX_ContentItemReferenceTypeHandlerEmail(this));
            _supportedContentItemsReferencesTypes.Add(new MITEBEX_ContentItemReferenceTypeHandlerContentItem(this));
            _supportedContentItemsReferencesTypes.Add(new MITEBEX_ContentItemReferenceTypeHandlerMedia(this));
        }

		#endregion

		
		#region MITEBEX_RelationalContentItemsService Public Methodology                   
        
        /// <summary>
        /// Returns the internal list itself, so anything a caller adds is seen by every later user
        /// of this service.
        /// </summary>
        public MITEBEX_IContentItemReferenceTypeHandlersList SupportedContentItemsReferencesTypes
        {
            get { return _supportedContentItemsReferencesTypes; }
        }

        public MITEBEX_WebBookmarksList ItemsBookmarks
        {
            get { return _itemsBookmarks; }
        }

        public MITEBEX_NotificationsService NotificationsService
        { 
            get { return _NotificationsService; }
        }

        /// <summary>
        /// Rejects null but accepts an empty array and stores the caller's array without copying.
        /// Later edits to its elements therefore change what IsImage and GetAllowedFilesExtensions
        /// see.
        /// </summary>
        public string[] ImageFilesSearchPatterns
        {
            get { return _imageSearchPatterns; }
            set
            {
                if (value == null)
                {
                    throw new MITEBEX_ArgumentNullException(2001, "value", "Cannot set a null Image Files Search Patterns array");
                }

                _imageSearchPatterns = value;
            }
        }

        /// <summary>
        /// Same contract as ImageFilesSearchPatterns: non-null, not copied, and read by IsDownload
        /// and GetAllowedFilesExtensions.
        /// </summary>
        public string[] DownloadFilesSearchPatterns
        {
            get { return _downloadFilesSearchPatterns; }
            set
            {
                if (value == null)
                {
                    throw new MITEBEX_ArgumentNullException(2002, "value", "Cannot set a null Download Files Search Patterns array");
                }

                _downloadFilesSearchPatterns = value;
            }
        }

        /// <summary>
        /// Same contract as ImageFilesSearchPatterns: non-null, not copied, and read by IsMedia and
        /// GetAllowedFilesExtensions.
        /// </summary>
        public string[] MediaFilesSearchPatterns
        {
            get { return _mediaFilesSearchPatterns; }
            set
            {
                if (value == null)   
                {
                    throw new MITEBEX_ArgumentNullException(2003, "value", "Cannot set a null Media Files Search Patterns array");
                }

                _mediaFilesSearchPatterns = value;
            }
        }

        /// <summary>
        /// A null value throws; any other array, empty included, replaces the list that is
        /// serialized under dynamicRenderingStyles.
        /// </summary>
        public string[] DynamicRenderingStyles
        {
            get { return _dynamicRenderingStyles; }
            set
            {
                if (value == null)                
                {
                    throw new MITEBEX_ArgumentNullException(12389934567, "value", "Cannot set a null Dynamic Rendering Styles array");
                }

                _dynamicRenderingStyles = value;
            }
        }

        /// <summary>
        /// A null value throws; any other array replaces the list that is serialized under
        /// simpleEditorRenderingStyles.
        /// </summary>
        public string[] SimpleEditorRenderingStyles
        {
            get { return _simpleEditorRenderingStyles; }
            set
            {
                if (value == null)                
                {
                    throw new MITEBEX_ArgumentNullException(52389934567, "value", "Cannot set a null Simple Editor Rendering Styles array");
                }

                _simpleEditorRenderingStyles = value;
            }
        }

        public bool EnsureRepositoryIntegrityOnInitialization
        {
            get { return _ensureRepositoryIntegrityOnInitialization; }
            set { _ensureRepositoryIntegrityOnInitialization = value; }
        }

        public bool EnsureRepositoryIntegrityBeforeItemCreation
        {
            get { return _ensureRepositoryIntegrityBeforeItemCreation; }
            set { _ensureRepositoryIntegrityBeforeItemCreation = value; }
        }

        public MITEBEX_XmlSerializableStringList DefaultItemsCodesSet
        {
            get { return _defaultItemsCodesSet; }
        }

        public MITEBEX_IDAL StylesSource
        {
            get { return _stylesSource; }
        }

        /// <summary>
        /// Lazily resolved sibling service. appoDS_DataSaved and appoDS_DataDeleted forward every
        /// data-source event to it.
        /// </summary>
        public MITEBEX_RelationalContentItemsBackOfficeService BackOfficeService
        {
            get
            {
                if (_lazyBackOfficeService == null)
                {
                    _lazyBackOfficeService = FindService<MITEBEX_RelationalContentItemsBackOfficeService>();
                }

                return _lazyBackOfficeService;
            }
        }

		/// <summary>
		/// Backing store for the rendering cache. While it is null, every rendering-cache method
		/// returns without doing anything, and FindRenderingCache returns null.
		/// </summary>
		public MITEBEX_IDAL CacheDataSource{ get; set; }

		/// <summary>
		/// Suffix that identifies cache entries. RemoveRenderingCache(rciCode, identity) deletes
		/// only resource codes ending with it and leaves the item's other resources alone.
		/// </summary>
		public string RCIRenderingCacheExtension
		{
			get
			{
				return ".njcrc";
			}
		}

		/// <summary>
		/// Checks CacheDataSource before resourceCode, so a null resourceCode throws only when a
		/// cache is configured. A miss, or an entry of another resource type, yields null.
		/// </summary>
		public MITEBEX_StringCode FindRenderingCache(MITEBEX_ICode rciCode, MITEBEX_ICode resourceCode, MITEBEX_IIdentityProfile identity)
		{
			if(CacheDataSource == null) 
			{
				return null;
			}
			
			if(resourceCode == null) 
			{
				throw new MITEBEX_ArgumentNullException(20586345, "code", "Cannot get the rendering cache for a null code");
			}
			
			// Entries that are not an MITEBEX_FSResource come back as null because of the as cast.
			MITEBEX_FSResource retValue = CacheDataSource.FindResourceByCode(rciCode, resourceCode, false) as MITEBEX_FSResource;

			return retValue;	
		}
		
		/// <summary>
		/// With no cache configured this returns silently. With a cache, a null xmlOutput means
		/// "forget this entry": the stored resource is deleted instead of overwritten.
		/// </summary>
		public void SaveRenderingCache(MITEBEX_ICode rciCode, MITEBEX_ICode resourceCode, string xmlOutput, MITEBEX_IIdentityProfile identity)
		{
			if(CacheDataSource == null) 
			{
				return;
			}
			
			if(resourceCode == null) 
			{
				throw new MITEBEX_ArgumentNullException(10586345, "code", "Cannot set the rendering cache for a null code");
			}

			if(xmlOutput == null) 
			{
				RemoveRenderingCache(rciCode, resourceCode, Identity);
				return;
			}

			// The XML text is turned into a memory stream and saved under the item code and the
			// resource code.
			CacheDataSource.SaveResource(rciCode, resourceCode, MITEBEX_Utils.GetMemoryStream(xmlOutput));
		}

		/// <summary>
		/// Deletes a single cache entry for one item. A null resourceCode throws only when
		/// CacheDataSource is set.
		/// </summary>
		public void RemoveRenderingCache(MITEBEX_ICode rciCode, MITEBEX_ICode resourceCode, MITEBEX_IIdentityProfile identity)
		{
			if(CacheDataSource == null) 
			{
				return;
			}
			
			if(resourceCode == null) 
			{
				throw new MITEBEX_ArgumentNullException(120586345, "code", "Cannot remove the rendering cache for a null code");
			}
			
			CacheDataSource.DeleteResource(rciCode, resourceCode);	
		}

		/// <summary>
		/// Removes every cached rendering of one item. Example: an item holding "a.njcrc",
		/// "b.njcrc" and "photo.jpg" loses the first two and keeps the image.
		/// </summary>
		public void RemoveRenderingCache(MITEBEX_ICode rciCode, MITEBEX_IIdentityProfile identity)
		{
			if(CacheDataSource == null) 
			{
				return;
			}

			foreach(MITEBEX_ICode resourceCode in CacheDataSource.GetAllResourcesCodes(rciCode)) 
			{
				if(resourceCode.Value.EndsWith(RCIRenderingCacheExtension)) 
				{
					CacheDataSource.DeleteResource(rciCode, resourceCode);
				}
			}
		}       
		
		/// <summary>
		/// Walks every key of the first factory's data source and clears that item's cache entries
		/// one key at a time through the per-item overload.
		/// </summary>
		public void ClearRenderingCache(MITEBEX_IIdentityProfile identity)
		{
			if(CacheDataSource == null) 
			{
				return;
			}

			foreach(MITEBEX_ICode code in Factories[0].Source.GetAllKeys())
			{
				RemoveRenderingCache(code, identity);
			}
		}

        /// <summary>
        /// Runs the base handling first, then tells the back-office service about the saved item.
        /// </summary>
        protected override void appoDS_DataSaved(object sender, MITEBEX_DataSourceSavedEventArgs e)
        {
            base.appoDS_DataSaved(sender, e);
            BackOfficeService.NotifyItemSaved(sender, e);
        }

        /// <summary>
        /// Runs the base handling first, then tells the back-office service about the deleted item.
        /// </summary>
        protected override void appoDS_DataDeleted(object sender, MITEBEX_DataSourceDeletedEventArgs e)
        {
            base.appoDS_DataDeleted(sender, e);
            BackOfficeService.NotifyItemDeleted(sender, e);
        }

		/// <summary>
		/// Checks each data source in each supported culture. Example: with cultures en-US and
		/// it-IT and one source holding only the en-US version, the result is that one item. An
		/// item present in two sources is added once for each source, because the load goes through
		/// GetItem rather than the source.
		/// </summary>
		public MITEBEX_IItemHandler[] GetItems(MITEBEX_ICode code, 
			MITEBEX_IIdentityProfile identity)
		{
			List<MITEBEX_IItemHandler> items = new List<MITEBEX_IItemHandler>();
			MITEBEX_LocalizedPrefixedTimeCode tempCode = null;

			foreach(MITEBEX_IDAL ds in DataSourcesList)
			{
				foreach(string culture in SupportedCultures)
				{
					// The code is cloned for each culture so the caller's code is never changed.
					// The cast requires the code to be both ICloneable and
					// MITEBEX_LocalizedPrefixedTimeCode, otherwise it throws InvalidCastException.
					tempCode = (MITEBEX_LocalizedPrefixedTimeCode)((ICloneable)code).Clone();
					// CreateSpecificCulture turns the stored culture name into a specific
					// CultureInfo before the existence check.
					tempCode.Culture = CultureInfo.CreateSpecificCulture(culture);

					if(ds.CheckDataExistence(tempCode, identity)) 
					{					
						items.Add(GetItem(tempCode, identity));
					}
				}
			}

			return items.ToArray();
		}

        /// <summary>
        /// Same as the five-argument overload, using the service's default cache behaviour and
        /// evaluator.
        /// </summary>
        public MITEBEX_IItemHandler GetItem(MITEBEX_ILocalizedPrefixedTimeCode keyOrCode,
				MITEBEX_ContentItemNotFoundBehaviour itemNotFoundBehaviour,
        		MITEBEX_IIdentityProfile identity)
        {
        	return GetItem(keyOrCode, DefaultNewlyLoadedItemBehaviour, DefaultItemEvaluator, itemNotFoundBehaviour, identity);
        }

        /// <summary>
        /// Chooses the lookup strategy. Any enum value other than the two handled here throws
        /// instead of falling back to the default.
        /// </summary>
        public MITEBEX_IItemHandler GetItem(MITEBEX_ILocalizedPrefixedTimeCode key,
        		MITEBEX_CacheBehaviour cacheBehaviour,
        		MITEBEX_IItemHandlerEvaluator r,
				MITEBEX_ContentItemNotFoundBehaviour itemNotFoundBehaviour,
        		MITEBEX_IIdentityProfile identity)
        {
			switch(itemNotFoundBehaviour)
			{
				case MITEBEX_ContentItemNotFoundBehaviour.DefaultProviderBehaviour:
					return GetItem(key, cacheBehaviour, r, identity);
				
				case MITEBEX_ContentItemNotFoundBehaviour.FallbackToDefaultCulture:
					return GetItemFallbackToDefaultCulture(key, cacheBehaviour, r, identity);
				
				default:
					throw new MITEBEX_ArgumentException(1203, "Cannot execute GetItem with itemNotFoundBehaviour=" + itemNotFoundBehaviour + ". Unsupported value", "itemNotFoundBehaviour");
			}
        }

		/// <summary>
		/// Returns the item if it exists. Otherwise it retries once with the key moved to the first
		/// supported culture. A key that is already in the default culture throws, because there is
		/// nothing to fall back to.
		/// </summary>
		public MITEBEX_IItemHandler GetItemFallbackToDefaultCulture(MITEBEX_ILocalizedPrefixedTimeCode key,
        		MITEBEX_CacheBehaviour cacheBehaviour,
        		MITEBEX_IItemHandlerEvaluator r,
        		MITEBEX_IIdentityProfile identity)
        {
        	if(key == null)
        	{
        		throw new MITEBEX_ArgumentNullException(34560766345, "key", "Cannot get the item fallback to default culture for a null key");
        	}
        	
			if(Provider.Exists(key, identity))
        	{
				return Provider.GetItem(key, cacheBehaviour, r, identity);
        	}

			if(_log.IsInfoEnabled)
			{
				_log.Info("Item with key '" + key +"' was not found.\r\n" +
				          "Searching a fallback version on culture " + RFC1766CultureName + "...");
			}
        	
			// The check uses RFC1766CultureName, while the retry below uses the first supported
			// culture. Example: a missing it-IT key with default culture en-US is retried as the
			// same code in that first culture.
			if(key.Culture.Name == RFC1766CultureName)
			{
				string errMessage = "Item with key '" + key +"' was not found, " +
									"and since it's code is in default culture (" + RFC1766CultureName +"), " +
									"no other fallback solutions can be applied to solve this 'data missing' scenario.\r\n" +
									"Maybe you can solve this reconfiguring the DAL, " +
				                    "so it can load items from different sources (like file system).";
				
				if(_log.IsErrorEnabled)
				{
					_log.Error(errMessage);
				}
				
				throw new MITEBEX_ArgumentException(1296, errMessage);
			}

			// The key is cloned so that changing its culture never touches the caller's key.
			MITEBEX_ILocalizedPrefixedTimeCode tempKey = (MITEBEX_ILocalizedPrefixedTimeCode)((ICloneable)key).Clone();

			CultureInfo fallbackCulture = SupportedCultures.GetFirstCultureInfo();
			
			tempKey.Culture = fallbackCulture;

			if(_log.IsInfoEnabled)
			{
				_log.Info("Item with key '" + key +"' not found.\r\nTrying with '" + tempKey + "'...");
			}
			
			// The retry goes through the plain GetItem, so a missing fallback item is handled by
			// the provider's default behaviour and not by another fallback.
			return GetItem(tempKey, cacheBehaviour, r, identity);
		}

        /// <summary>
        /// Creates an unnamed item in the given culture without saving it.
        /// </summary>
        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, CultureInfo ci)
        {
			return GetNewItem(identity, ci, false);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, CultureInfo ci, bool saveIntoRepository)
        {
            return GetNewItem(identity, string.Empty, string.Empty, string.Empty, ci, saveIntoRepository);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity,
            string shortName,
            string name,
            string shortDescription,
            CultureInfo ci,
            bool saveIntoRepository)
        {
            // A fresh unique code is generated in the requested culture; the seven-argument
            // overload rejects it if the culture is not supported.
            MITEBEX_ContentItemCode key = MITEBEX_ContentItemCode.GetNewUniqueCodeInstance(ci);

            return GetNewItem(identity, key, shortName, name, shortDescription, saveIntoRepository, DefaultNewlyLoadedItemBehaviour);
        }

        /// <summary>
        /// Creates, saves and secures an item in one call. The item gets a new unique code in the
        /// given culture.
        /// </summary>
        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity,
            string shortName,
            string name,
            string shortDescription,
            CultureInfo ci,
			System.Web.Configuration.AuthorizationRule[] authorizationRules)
        {
            MITEBEX_ContentItemCode key = MITEBEX_ContentItemCode.GetNewUniqueCodeInstance(ci);

            return GetNewItem(identity, key, shortName, name, shortDescription, authorizationRules);
		
		}

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity,
            MITEBEX_ILocalizedPrefixedTimeCode key,
            string shortName,
            string name,
            string shortDescription,            
            bool saveIntoRepository)
        {
            return GetNewItem(identity, key, shortName, name, shortDescription, saveIntoRepository, DefaultNewlyLoadedItemBehaviour);
        }

        /// <summary>
        /// Central creation path. It validates the key and its culture, has the provider
        /// instantiate the item, stamps names and audit data, wraps the item in a container and
        /// inserts it only if asked. identity is dereferenced for its code string, so it must not
        /// be null.
        /// </summary>
        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity,
            MITEBEX_ILocalizedPrefixedTimeCode key,
            string shortName,
            string name,
            string shortDescription,
            bool saveIntoRepository,
			MITEBEX_CacheBehaviour lib)
        {
            if (key == null)
            {
                throw new MITEBEX_ArgumentNullException(143, "key", "Cannot generate a new content item with an invalid key reference");
            }

            // Example: with supported cultures en-US and it-IT, a key in fr-FR throws code 144
            // before any instance is created.
            if (!SupportedCultures.Contains(key.Culture))
            {
                throw new MITEBEX_ArgumentException(144, "Cannot generate a new content item with a reference to an unsupported culture. Code = " + key, "key");
            }
			            
			Type type = typeof(MITEBEX_RelationalContentItem);

			MITEBEX_RelationalContentItem ri = (MITEBEX_RelationalContentItem)Provider.GetNewItemInstanceFromType(type, identity);
          
            ri.Code = key;

            // Names pass through SafeCastToString, so the callers' string.Empty defaults and any
            // other inputs go through the same conversion.
            ri.ShortName = MITEBEX_Utils.SafeCastToString(shortName);
            ri.Name = MITEBEX_Utils.SafeCastToString(name);
            ri.ShortDescription = MITEBEX_Utils.SafeCastToString(shortDescription);

			// Every new item gets its own clone of the configured default authorization mapping.
			ri.AuthorizationMappings = GetNewDefaultItemsAuthorizationMapping();
            ri.CreationDescriptor.AuthorCodeString = identity.CodeString;
            // Creation and last-update dates come from two separate DateTime.Now reads in local
            // time, so they can differ by a few ticks.
            ri.CreationDescriptor.ActionDate = DateTime.Now;

            ri.LastUpdateDescriptor.AuthorCodeString = identity.CodeString;
            ri.LastUpdateDescriptor.ActionDate = DateTime.Now;

            // The container is validated before any save, so a failed wrapping throws code 1180
            // and inserts nothing.
            MITEBEX_IItemHandler retValue = Provider.GetNewItemContainer(ri, lib, DefaultItemEvaluator);

            if (!MITEBEX_ItemHandler.SafeCheck(retValue))
            {
                throw new MITEBEX_ServiceException(1180, this, "The internal provider was not able to generate a new instance of class " + type + " with key = '" + key + "'. Container = " + MITEBEX_ItemHandler.ToString(retValue));
            }

            if (saveIntoRepository)
            {
                // Insert mode is used because the code was just chosen for a new item.
                ri.SaveData(MITEBEX_DataSourceSaveMode.Insert, identity);
            }

            return retValue;
        }


        /// <summary>
        /// The item is created and saved before authorizationRules is checked, so a null array
        /// throws after the insert has already happened. An empty array leaves the default mapping
        /// in place.
        /// </summary>
        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity,
            MITEBEX_ILocalizedPrefixedTimeCode key,
            string shortName,
            string name,
            string shortDescription,
			System.Web.Configuration.AuthorizationRule[] authorizationRules)
        {
            MITEBEX_IItemHandler newItem = GetNewItem(identity, key, shortName, name, shortDescription, true);

            if(!MITEBEX_ItemHandler.SafeCheck(newItem)) {
                throw new MITEBEX_ServiceException(1181, this, "The internal provider was not able to generate a new RCI instance. Container = " + MITEBEX_ItemHandler.ToString(newItem)); 
            }

            if(authorizationRules == null) {
                throw new MITEBEX_ArgumentNullException(145, "authorizationRules", "This method overload doesn't allow a null reference for authorizationRules"); 
            }

            if(authorizationRules.Length > 0)
            {
                // Rules are applied only when the factory's authorization manager is, or derives
                // from, the web authorization manager. Otherwise they are ignored without an
                // error.
                MITEBEX_IAuthorizationManager authManager = newItem.CreatorFactory.Source.AuthorizationManager;
                if(authManager != null && MITEBEX_UtilsReflection.IsInstanceDerivedFromType(authManager, typeof(MITEBEX_WebAuthorizationManager))) {
                    ((MITEBEX_WebAuthorizationManager)authManager).SetAuthorizationRules(newItem.DynamicReference.Code, authorizationRules);
                }	    
            }
            
            return newItem;
        }

        /// <summary>
        /// Builds or updates one item per supported culture from localized texts. The
        /// default-culture item comes first in the result, followed by the other cultures in
        /// SupportedCultures order.
        /// </summary>
        public MITEBEX_IItemHandler[] GetNewMultiCultureItem(   MITEBEX_IIdentityProfile identity,
            IEnumerable<MITEBEX_ILocalizedPrefixedTimeCode> existingItems,
            MITEBEX_LocalizedStrings shortName,
            MITEBEX_LocalizedStrings name,
            MITEBEX_LocalizedStrings shortDescription,
            MITEBEX_LocalizedTextParagraphsLists description)
        {
            var defaultCulture = SupportedCultures.GetFirstCultureInfo();
            // Each text falls back to empty when its localized collection is null; otherwise the
            // entry for the default culture name is used.
            var defaultShortDescription = shortDescription != null ? shortDescription[MITEBEX_Utils.DEFAULT_CULTURE_NAME] : string.Empty;
            var defaultDescription = description != null ? description[MITEBEX_Utils.DEFAULT_CULTURE_NAME] : new MITEBEX_TextParagraphList();
            var defaultShortName = shortName != null ? shortName[MITEBEX_Utils.DEFAULT_CULTURE_NAME] : string.Empty;
            var defaultName = name != null ? name[MITEBEX_Utils.DEFAULT_CULTURE_NAME] : string.Empty;

            // Reuses the first supplied code that is in the first supported culture and actually
            // exists. Otherwise a new default-culture item is created and saved.
            var existingDefaultCultureCode = existingItems != null ? existingItems.Where(ei => ei.Culture.Name == defaultCulture.Name && Exists(ei, identity)).FirstOrDefault() : null;            
            MITEBEX_IItemHandler newItem=null;

            if(existingDefaultCultureCode != null)
            {
                newItem = GetItem(existingDefaultCultureCode, identity);
            }
            else
            {
                newItem = GetNewItem(identity, defaultShortName, defaultName, defaultShortDescription, SupportedCultures.GetFirstCultureInfo(), true);
            }            

            // The default item's names and description are saved like the translations below.
            var newRciReference = newItem.DynamicReference as MITEBEX_RelationalContentItem;           
            // Names and description are overwritten and then saved with UpdateOverride, whether
            // the item was reused or just created.
            newRciReference.ShortName = defaultShortName;
            newRciReference.Name = defaultName;
            newRciReference.ShortDescription = defaultShortDescription;
            newRciReference.Description = defaultDescription;
            newRciReference.SaveData(MITEBEX_DataSourceSaveMode.UpdateOverride, identity);

            // The default item's code must be a MITEBEX_ContentItemCode, because its culture name
            // is read below.
            var icode = newRciReference.Code as MITEBEX_ContentItemCode;

            var returnedItems = new List<MITEBEX_IItemHandler>();
            returnedItems.Add(newItem);
            foreach(var culture in SupportedCultures)
            {
                if(culture != icode.Culture.Name)
                {
                    // The translated code is built from the default item's code value for the
                    // target culture, so all translations share one base code.
                    var hypotheticalTranslatedCode = new MITEBEX_ContentItemCode(MITEBEX_ContentItemCode.GetLocalizedCodeFromLocalizedCode(culture, newRciReference.Code.Value));
                    MITEBEX_RelationalContentItem currentTranslation = null;

                    if(Exists(hypotheticalTranslatedCode, identity))
                    {
                        var existingTranslatedItem = GetItem(hypotheticalTranslatedCode, identity);
                        currentTranslation = existingTranslatedItem.DynamicReference as MITEBEX_RelationalContentItem;
                        // An existing translation gets the default-culture names, not its own
                        // localized names.
                        currentTranslation.ShortName = defaultShortName;
                        currentTranslation.Name = defaultName;
                        currentTranslation.ShortDescription = defaultShortDescription;                        
					}
                    else
                    {
                        MITEBEX_IItemHandler newCulturedItem = GetNewItem(identity, hypotheticalTranslatedCode, defaultShortName, defaultName, defaultShortDescription, true);
                        currentTranslation = newCulturedItem.DynamicReference as MITEBEX_RelationalContentItem;
                    }

                    // Only the description is localized per culture. A null description collection
                    // gives every translation an empty paragraph list.
                    currentTranslation.Description = description != null ? description[culture] : new MITEBEX_TextParagraphList();
					currentTranslation.SaveData(MITEBEX_DataSourceSaveMode.UpdateOverride, identity);
                    // The handler is taken from the saved item itself, so reused and newly created
                    // translations are returned the same way.
                    returnedItems.Add(currentTranslation.ParentItemHandler);                    
                }                
            }

            return returnedItems.ToArray();
        }

        /// <summary>
        /// Makes sure the item exists and then creates any missing translations. Only the newly
        /// created translations are returned; the item itself and any existing translations are
        /// left out and left unchanged.
        /// </summary>
        public MITEBEX_IItemHandler[] EnsureMultiCultureItem(   MITEBEX_IIdentityProfile identity,
            MITEBEX_ILocalizedPrefixedTimeCode existingItemCode
			)
        {
            if(existingItemCode == null)
            {
                throw new MITEBEX_ArgumentNullException(345656510009, "existingItemCode");
            }

            MITEBEX_IItemHandler currentItem;
            // When the requested item is missing, its default-culture sibling, if present,
            // provides the names for the new item. The description is not copied at this step.
            if(Exists(existingItemCode, identity))
            {
                currentItem = GetItem(existingItemCode, identity);
            }
            else
            {
                var ci = SupportedCultures.GetFirstCultureInfo();
                var existingDefaultItemCode = new MITEBEX_ContentItemCode(MITEBEX_ContentItemCode.GetLocalizedCodeFromLocalizedCode(ci.Name, existingItemCode.Value));

                // Equal values mean the requested code is already in the first culture, so there
                // is no sibling to copy from and the item is created with empty names.
                if(existingDefaultItemCode.Value != existingItemCode.Value)
                {
                    if(Exists(existingDefaultItemCode, identity))
                    {
                        var existingDefaultItem = GetItem(existingDefaultItemCode, identity).DynamicReference as MITEBEX_RelationalContentItem;
                        currentItem = GetNewItem(identity, existingItemCode, existingDefaultItem.ShortName, existingDefaultItem.Name, existingDefaultItem.ShortDescription, true);                        
                    }
                    else
                    {
                        currentItem = GetNewItem(identity, existingItemCode, string.Empty, string.Empty, string.Empty, true);
                    }
                }
                else
                {                    
                    currentItem = GetNewItem(identity, existingItemCode, string.Empty, string.Empty, string.Empty, true);
                }
            }

            var currentRCIItem = currentItem.DynamicReference as MITEBEX_RelationalContentItem;            
            var returnedItems = new List<MITEBEX_IItemHandler>();            
            foreach(var culture in SupportedCultures)
            {
                // Each other supported culture is compared with the item's own culture name, so
                // the item is never recreated over itself.
                if(culture != currentRCIItem.RFC1766CultureName)
                {                    
                    var newItemCode = new MITEBEX_ContentItemCode(MITEBEX_ContentItemCode.GetLocalizedCodeFromLocalizedCode(culture, currentRCIItem.Code.Value));
                    if(!Exists(newItemCode, identity))
                    {
                        // The new translation is inserted first and then saved a second time with
                        // UpdateOverride, once the description has been copied onto it.
                        var newItem = GetNewItem(identity, newItemCode, currentRCIItem.ShortName, currentRCIItem.Name, currentRCIItem.ShortDescription, true);
                        (newItem.DynamicReference as MITEBEX_RelationalContentItem).Description = currentRCIItem.Description;
                        (newItem.DynamicReference as MITEBEX_RelationalContentItem).SaveData(MITEBEX_DataSourceSaveMode.UpdateOverride, identity);
                        returnedItems.Add(newItem);
                    }
                }
            }

            return returnedItems.ToArray();
        }
        
        /// <summary>
        /// After the base reset, a new notifications service replaces any previous one. It observes
        /// this service and is set to fall back to its parent sub-system when it cannot save.
        /// </summary>
        public override void Reset()
        {
            base.Reset();

            _NotificationsService = new MITEBEX_NotificationsService(this);
            _NotificationsService.SaveDataWillFallbackToParentSubSystemIfCantSave = true;
            _NotificationsService.Code = new MITEBEX_StringCode("RCISSS.NSS");
            _log.Info("Generated the Notifications SubSystem " + _NotificationsService.Name);
            _NotificationsService.StartObserving(this);
            _log.Info("Attached the MITEBEX_NotificationsSubSystem " + _NotificationsService.Name + " to " + Name);
        }

        /// <summary>
        /// Returns a clone, so changes to one item's mapping leave the template and other items
        /// untouched.
        /// </summary>
        public MITEBEX_IAuthorizationMapping GetNewDefaultItemsAuthorizationMapping()
        {
            return (MITEBEX_AuthorizationMapping)_defaultItemsAuthorizationMapping.Clone();
        }							
        
        /// <summary>
        /// Matches by substring in the joined pattern text, ignoring case. Any fragment of a
        /// pattern, even a few letters, counts as a hit; an empty extension is always a hit,
        /// because IndexOf of an empty string returns 0; a null extension throws.
        /// </summary>
        public bool IsMedia(string extension)
        {
            return MITEBEX_Utils.GetCSV(MediaFilesSearchPatterns).IndexOf(extension, StringComparison.InvariantCultureIgnoreCase) >= 0;
        }

        /// <summary>
        /// Same substring rule as IsMedia, applied to the download patterns.
        /// </summary>
        public bool IsDownload(string extension)
        {
            return MITEBEX_Utils.GetCSV(DownloadFilesSearchPatterns).IndexOf(extension, StringComparison.InvariantCultureIgnoreCase) >= 0;
        }

        /// <summary>
        /// Same substring rule as IsMedia, applied to the image patterns.
        /// </summary>
        public bool IsImage(string extension)
        {
            return MITEBEX_Utils.GetCSV(ImageFilesSearchPatterns).IndexOf(extension, StringComparison.InvariantCultureIgnoreCase) >= 0;
        }

        /// <summary>
        /// Keeps the code value and swaps in the culture chosen by the culture list's fallback
        /// rule. The key itself is not changed.
        /// </summary>
        public MITEBEX_ContentItemCode ResolveKeyToDefaultCulture(MITEBEX_ILocalizedPrefixedTimeCode key)
        {
            return new MITEBEX_ContentItemCode(key.Value) { Culture = SupportedCultures.GetCultureInfoFallBack(key.Culture) };
        }

        /// <summary>
        /// Concatenates the three pattern arrays in the order image, download, media.
        /// </summary>
        public string[] GetAllowedFilesExtensions()
        {
            return MITEBEX_Utils.Concat(ImageFilesSearchPatterns, DownloadFilesSearchPatterns, MediaFilesSearchPatterns);
        }

        public override string ToString()
        {
            return "Web Content Items Sub System";
        }

		#endregion


		#region MITEBEX_RelationalContentItemsService Methodology implementation

		/// <summary>
		/// Returns null for unreadable input when throwsOnError is false. With throwsOnError true,
		/// unreadable input still goes through the parsing below and any failure is rethrown.
		/// </summary>
		public MITEBEX_ILocalizedPrefixedTimeCode GetLocalizeCode(string rawCode, bool throwsOnError)
		{
			if(! MITEBEX_Utils.HasReadableContent(rawCode) && !throwsOnError)
			{
				return null;
			}

			try
			{
				if(MITEBEX_ContentItemCode.IsLocalizedCode(rawCode))
				{
				    // A localized code in an unsupported culture is moved to the default culture.
				    // Example: a fr-FR code when only en-US and it-IT are supported comes back
				    // with culture RFC1766CultureName.
				    var localizedCode = new MITEBEX_ContentItemCode(rawCode);			    

				    if(!SupportedCultures.Contains(localizedCode.Culture))             
				    {
				        localizedCode.Culture = new CultureInfo(RFC1766CultureName);
				    }

				    return localizedCode;
				}
		
				// A code without a culture is localized into the default culture.
				string tempLocCode = MITEBEX_ContentItemCode.GetLocalizedCodeFromSimpleCode(RFC1766CultureName, rawCode);
				return new MITEBEX_ContentItemCode(tempLocCode);
			}
			catch
			{
				if(throwsOnError)
				{
					throw;
				}
				else
				{
					return null;
				}
			}
		}
        
		/// <summary>
		/// Each data source gets its own content-items factory bound to this service.
		/// </summary>
		protected override MITEBEX_IAbstractFactory AllocatesFactory(MITEBEX_IDAL appoDS)
        {
            return new MITEBEX_ContentItemsFactory(this, appoDS);
        }        
		
		public override string Name
		{
			get
			{
				return "Web Content Items Provider Sub Sytem";
			}
		}

		protected override MITEBEX_Provider GetNewItemsProviderInstance()
		{
			return new MITEBEX_Provider();
		}


		/// <summary>
		/// Runs the word predicate over every item the provider can see for this identity.
		/// </summary>
		public MITEBEX_IItemHandler[] FindContainersByStringContent(MITEBEX_RelationalContentItemContainsWords predicate, MITEBEX_IIdentityProfile identity)
		{
			return Provider.FindAll(predicate.Match, identity);
		}

		/// <summary>
		/// A null result from the search stays null and an empty result becomes an empty array.
		/// Every container must hold a MITEBEX_RelationalContentItem, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public MITEBEX_RelationalContentItem[] FindContentItemsByStringContent(MITEBEX_RelationalContentItemContainsWords predicate, MITEBEX_IIdentityProfile identity)
		{
			MITEBEX_IItemHandler[] containers = FindContainersByStringContent(predicate, identity);
			
			if(containers == null)
			{
				return null;
			}

			if(containers.Length == 0)
			{
				return new MITEBEX_RelationalContentItem[0];
			}
			
			MITEBEX_RelationalContentItem[] returnedItems = new MITEBEX_RelationalContentItem[containers.Length];
			
			for(int i = 0; i < containers.Length; i++)
            {
				returnedItems[i] = (MITEBEX_RelationalContentItem)containers[i].DynamicReference;
			}
			
			return returnedItems;
		}

		/// <summary>
		/// Same null and empty handling as FindContentItemsByStringContent, but returns each item's
		/// code string.
		/// </summary>
		public string[] FindContentItemsCodeStringsByStringContent(MITEBEX_RelationalContentItemContainsWords predicate, MITEBEX_IIdentityProfile identity)
		{
			MITEBEX_IItemHandler[] containers = FindContainersByStringContent(predicate, identity);
			
			if(containers == null)
			{
				return null;
			}

			if(containers.Length == 0)
			{
				return new string[0];
			}
			
			string[] locCodes = new string[containers.Length];
			
			for(int i = 0; i < containers.Length; i++)
            {
				locCodes[i] = ((MITEBEX_RelationalContentItem)containers[i].DynamicReference).CodeString;
			}
			
			return locCodes;
		}


		#endregion


		#region INJCSerializable implementation

		/// <summary>
		/// The string arrays are written as CSV text, and FromXmlNode splits that text back into
		/// trimmed parts. The two methods must keep using the same tag constants.
		/// </summary>
		public override void SerializeIntoXmlNode(XmlNode parentNode)
		{
			base.SerializeIntoXmlNode(parentNode);

			SerializationProcessor.SerializeIntoXmlNode_String(parentNode, MITEBEX_Utils.GetCSV(_imageSearchPatterns), _imageSearchPatternsTagName, MITEBEX_TypeSerializationMode.Nullify);
			SerializationProcessor.SerializeIntoXmlNode_String(parentNode, MITEBEX_Utils.GetCSV(_downloadFilesSearchPatterns), _downloadFilesSearchPatternsTagName, MITEBEX_TypeSerializationMode.Nullify);
			SerializationProcessor.SerializeIntoXmlNode_String(parentNode, MITEBEX_Utils.GetCSV(_mediaFilesSearchPatterns), _mediaFilesSearchPatternsTagName, MITEBEX_TypeSerializationMode.Nullify);
			SerializationProcessor.SerializeIntoXmlNode_String(parentNode, MITEBEX_Utils.GetCSV(_dynamicRenderingStyles), _dynamicRenderingStylesTagName, MITEBEX_TypeSerializationMode.Nullify);
			SerializationProcessor.SerializeIntoXmlNode_String(parentNode, MITEBEX_Utils.GetCSV(_simpleEditorRenderingStyles), _simpleEditorRenderingStylesTagName, MITEBEX_TypeSerializationMode.Nullify);
			SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _contentItemsRelativeBasePath, _contentItemsRelativeBasePathTagName, MITEBEX_TypeSerializationMode.Nullify);
            SerializationProcessor.SerializeIntoXmlNode_Bool(parentNode, _ensureRepositoryIntegrityOnInitialization, _ensureRepositoryIntegrityOnInitializationTagName, MITEBEX_TypeSerializationMode.Nullify);
            SerializationProcessor.SerializeIntoXmlNode_Bool(parentNode, _ensureRepositoryIntegrityBeforeItemCreation, _ensureRepositoryIntegrityBeforeItemCreationTagName, MITEBEX_TypeSerializationMode.Nullify);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _defaultItemsCodesSet, _defaultItemsCodesSetTagName, MITEBEX_TypeSerializationMode.Nullify);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _defaultItemsAuthorizationMapping, _defaultItemsAuthorizationMappingTagName, MITEBEX_TypeSerializationMode.Nullify);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _NotificationsService, _notificationsSubSystemTagName, MITEBEX_TypeSerializationMode.Nullify);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _itemsBookmarks, _itemsBookmarksTagName, MITEBEX_TypeSerializationMode.Nullify);
        }

		/// <summary>
		/// Attaches the storage data source before reading any setting. That lookup sits outside
		/// the try block, so its failures are not wrapped in the deserialization exception.
		/// </summary>
		public override void FromXmlNode(XmlNode nodo)
		{
			base.FromXmlNode(nodo);

			var rciStorage = ((MITEBEX_DALProvider)FindService(typeof(MITEBEX_DALProvider))).GetItem(_rciDALCode, Identity);
			AddDataSource(rciStorage);

            try
            {
                // A missing tag reads as an empty string, which is then split into the pattern
                // array.
                _imageSearchPatterns = MITEBEX_Utils.SplitForTrimmedContents(SerializationProcessor.FromParentXmlNode_String(nodo, _imageSearchPatternsTagName, string.Empty));
				_downloadFilesSearchPatterns = MITEBEX_Utils.SplitForTrimmedContents(SerializationProcessor.FromParentXmlNode_String(nodo, _downloadFilesSearchPatternsTagName, string.Empty));
				_mediaFilesSearchPatterns = MITEBEX_Utils.SplitForTrimmedContents(SerializationProcessor.FromParentXmlNode_String(nodo, _mediaFilesSearchPatternsTagName, string.Empty));
				_dynamicRenderingStyles = MITEBEX_Utils.SplitForTrimmedContents(SerializationProcessor.FromParentXmlNode_String(nodo, _dynamicRenderingStylesTagName, string.Empty));
				_simpleEditorRenderingStyles = MITEBEX_Utils.SplitForTrimmedContents(SerializationProcessor.FromParentXmlNode_String(nodo, _simpleEditorRenderingStylesTagName, string.Empty));
                // The current objects are passed in as defaults, so an absent tag keeps the value
                // this instance already has.
                _defaultItemsAuthorizationMapping = SerializationProcessor.FromParentXmlNode(nodo, _defaultItemsAuthorizationMapping, _defaultItemsAuthorizationMappingTagName, _defaultItemsAuthorizationMapping);
                _defaultItemsCodesSet = SerializationProcessor.FromParentXmlNode(nodo, _defaultItemsCodesSet, _defaultItemsCodesSetTagName);
                _NotificationsService = SerializationProcessor.FromParentXmlNode(nodo, _NotificationsService, _notificationsSubSystemTagName, _NotificationsService);                
                _itemsBookmarks = SerializationProcessor.FromParentXmlNode(nodo, _itemsBookmarks, _itemsBookmarksTagName, _itemsBookmarks);
                
                // The booleans go through their properties, with the current values as defaults
                // when the tag is absent.
                EnsureRepositoryIntegrityBeforeItemCreation = SerializationProcessor.FromParentXmlNode(nodo, EnsureRepositoryIntegrityBeforeItemCreation, _ensureRepositoryIntegrityBeforeItemCreationTagName);
                EnsureRepositoryIntegrityOnInitialization = SerializationProcessor.FromParentXmlNode(nodo, EnsureRepositoryIntegrityOnInitialization, _ensureRepositoryIntegrityOnInitializationTagName);
			}
			catch (Exception ex)
			{
				throw new MITEBEX_DeserializationException(1106L, "Unable to deserialize from xml node", ex);
			}
		}

	 	#endregion


		#region INJCHasSupportedCultures Members

		/// <summary>
		/// Looks up the globalization service on every read, so the loops above repeat the lookup.
		/// A missing service throws code 1189.
		/// </summary>
		public MITEBEX_ICultureNamesList SupportedCultures
		{
			get
			{
				MITEBEX_GlobalizationService globService = FindService<MITEBEX_GlobalizationService>();
			
				if(globService == null)
				{
					throw new MITEBEX_NotFoundMandatorySubSystemException(1189L, this, typeof(MITEBEX_Service));
				}
				
				return globService.SupportedCultures;
			}
		}

		/// <summary>
		/// Same lookup as SupportedCultures. A missing service throws code 1190.
		/// </summary>
		public string RFC1766CultureName
		{
			get
			{
				MITEBEX_GlobalizationService globService = FindService<MITEBEX_GlobalizationService>();
			
				if(globService == null)
				{
					throw new MITEBEX_NotFoundMandatorySubSystemException(1190L, this, typeof(MITEBEX_Service));
				}
				
				return globService.RFC1766CultureName;
			}
		}

		#endregion


		#region MITEBEX_IFindAsIdentityAuthorizedMappingDataSetBySearchString implementation

		/// <summary>
		/// Blank search text returns an empty array without a search. Otherwise the words are
		/// combined with OR, so an item matching any word is returned.
		/// </summary>
		public override MITEBEX_IRelationalContentItem[] FindAsArrayBySearchString(string searchString, MITEBEX_IIdentityProfile identity)
		{
			if(!MITEBEX_Utils.HasReadableContent(searchString))
			{
				return new MITEBEX_IRelationalContentItem[0]; 
			}

			var predicate = new MITEBEX_RelationalContentItemContainsWords(searchString, MITEBEX_MatchOperator.OrLogicalOperator);
			var containers = Provider.FindAll(predicate.Match, identity);

			return MITEBEX_ItemHandler.UnwrapContainersArray<MITEBEX_RelationalContentItem>(containers);
		}

		/// <summary>
		/// Runs the base authorized search and returns empty results unchanged. Otherwise it keeps
		/// only rows whose rendering style is in stylesCSV.
		/// </summary>
		public DataSet FindAsUsernameAuthorizedMappingDataSetBySearchString(string searchString, string stylesCSV, string mappingKey, string username)
		{
			DataSet origDs = base.FindAsUsernameAuthorizedMappingDataSetBySearchString(searchString, mappingKey, username);
			if(origDs.Tables.Count == 0 || origDs.Tables[0].Rows.Count == 0)
			{
				return origDs;
			}
			origDs = FilterByStylesCSV(origDs, stylesCSV);
			return origDs;
		}

		/// <summary>
		/// Applies the style filter first and then the username filter, with the same early return
		/// on empty results.
		/// </summary>
		public DataSet FindAsUsernameAuthorizedMappingDataSetBySearchString(string searchString, string stylesCSV, string referencedUsernamesCsv, string mappingKey, string username)
		{
			DataSet origDs = FindAsUsernameAuthorizedMappingDataSetBySearchString(searchString, stylesCSV, mappingKey, username);
			if(origDs.Tables.Count == 0 || origDs.Tables[0].Rows.Count == 0)
			{
				return origDs;
			}
			origDs = FilterByReferencedUsernames(origDs, referencedUsernamesCsv);
			return origDs;
		}

		/// <summary>
		/// Blank CSV input, a missing style column or a CSV with no entries returns the input
		/// DataSet unchanged. Otherwise the matching rows for each style are merged into a new
		/// DataSet.
		/// </summary>
		static DataSet FilterByStylesCSV(DataSet origDs, string stylesCSV)
		{
			if(!MITEBEX_Utils.HasReadableContent(stylesCSV))
			{
				return origDs;
			}

			string colName = "ExtendedPropertyrenderingStyle";

			if(!origDs.Tables[0].Columns.Contains(colName))
			{
				return origDs;
			}

			// Entries are split on commas without trimming. Example: "Article, News" yields
			// "Article" and " News", and the second matches only stored values that start with a
			// space.
			string[] styles = stylesCSV.Split(new char[]{ ',' }, StringSplitOptions.RemoveEmptyEntries);

			if(styles == null || styles.Length == 0)
			{
				return origDs;
			}

			DataSet filteredResultDs = new DataSet();

			foreach(string style in styles)
			{
				// Single quotes are doubled so that a style containing an apostrophe stays a valid
				// DataTable.Select string literal.
				filteredResultDs.Merge(origDs.Tables[0].Select(string.Format("{0} = '{1}'", colName, style.Replace("'", "''"))));
			}
			return filteredResultDs;
		}

		/// <summary>
		/// Keeps rows whose reference list contains a "Username" reference whose value exactly
		/// equals one of the CSV entries. The comparison is case-sensitive and the entries are not
		/// trimmed.
		/// </summary>
		static DataSet FilterByReferencedUsernames(DataSet origDs, string referencedUsernamesCsv)
		{
			if(!MITEBEX_Utils.HasReadableContent(referencedUsernamesCsv))
			{
				return origDs;
			}

			string colName = "ReferencesList";

			if(!origDs.Tables[0].Columns.Contains(colName))
			{
				return origDs;
			}

			string[] usernames = referencedUsernamesCsv.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

			if(usernames == null || usernames.Length == 0)
			{
				return origDs;
			}

			DataTable origTable = origDs.Tables[0];
			// Clone copies only the schema, so the filtered table starts empty and receives rows
			// through ImportRow.
			DataTable filteredTable = origTable.Clone();

			DataSet filteredResultDs = new DataSet();
			filteredResultDs.Tables.Add(filteredTable);
			
			MITEBEX_ContentItemReferenceList el;
			bool addRow;
			// Iterates the table's default view, so any sort or filter set on that view also
			// applies here.
			foreach(DataRowView dr in origTable.DefaultView)
			{
				// Each cell must hold an MITEBEX_ContentItemReferenceList. A DBNull cell throws
				// InvalidCastException.
				el = (MITEBEX_ContentItemReferenceList)dr[colName];

				foreach(MITEBEX_ContentItemReference cr in el)
				{
					addRow = false;

					if(cr.ValueContentType == "Username")
					{
						foreach(string username in usernames)
						{
							if(cr.Value == username)
							{
								filteredTable.ImportRow(dr.Row);
								addRow = true;
								break;
							}
						}
					}

					// Stops scanning a row's references after its first match, so each row is
					// imported at most once.
					if(addRow)
					{
						break;
					}
				}
			}
			return filteredResultDs;
		}

		#endregion


		#region INJCHasXmlScriptingCapabilities implementation
		
        /// <summary>
        /// Exposes one script command, "createRCI", mapped to ExecuteXmlScript_CreateRCI.
        /// </summary>
        public SortedList<string, MITEBEX_ScriptNodeCommandHandler> GetXmlScriptingHandlers()
        {             
            return new SortedList<string, MITEBEX_ScriptNodeCommandHandler>(){                
                {"createRCI", new MITEBEX_ScriptNodeCommandHandler(ExecuteXmlScript_CreateRCI)}
            };
        }
		
        /// <summary>
        /// Reads the optional attributes codeString, name, shortName and shortDescription, and
        /// always saves the new item. A codeString in an unsupported culture makes GetNewItem throw
        /// code 144.
        /// </summary>
        public void ExecuteXmlScript_CreateRCI(MITEBEX_IIdentityProfile identity, XmlNode scriptNode, MITEBEX_IEventsList executionLog)
        {
            // The default code uses a new unique date-time in the default culture. The default
            // name embeds the chosen code string.
            var defaultCode = new MITEBEX_ContentItemCode(MITEBEX_Utils.GetNewUniqueDateTime(), new CultureInfo(RFC1766CultureName));
            var codeString = MITEBEX_UtilsXml.SafeAttributeGet(scriptNode, "codeString", defaultCode.Value);
            var code = new MITEBEX_ContentItemCode(codeString);            
            var name = MITEBEX_UtilsXml.SafeAttributeGet(scriptNode, "name", "New RCI (" + codeString + ")");
            var shortName = MITEBEX_UtilsXml.SafeAttributeGet(scriptNode, "shortName", "New RCI");
            var shortDescription = MITEBEX_UtilsXml.SafeAttributeGet(scriptNode, "shortDescription", string.Empty);
          
            GetNewItem(identity, code, shortName, name, shortDescription, true);                            
        }
		#endregion

    
        #region IProviderActingInAllCulturesCap Members

        /// <summary>
        /// Creates one item per supported culture, and all of them share one timestamp, so their
        /// codes differ only in culture. shortName, name and shortDescription must not be null,
        /// because each is indexed by culture.
        /// </summary>
        public MITEBEX_IItemHandler[] GetNewItems(MITEBEX_IIdentityProfile identity, MITEBEX_LocalizedStrings shortName, MITEBEX_LocalizedStrings name, MITEBEX_LocalizedStrings shortDescription, bool saveIntoRepository)
        {
            var returnedItems = new List<MITEBEX_IItemHandler>();
            var currentDate = DateTime.Now;
            foreach(var culture in GlobalizationService.SupportedCultures)
            {
                var localizedCode = new MITEBEX_ContentItemCode(currentDate, new CultureInfo(culture));
                returnedItems.Add(GetNewItem(identity, localizedCode, shortName[culture], name[culture], shortDescription[culture], saveIntoRepository));
            }

            return returnedItems.ToArray();
        }

		/// <summary>
		/// Cached after the first successful lookup, unlike SupportedCultures and
		/// RFC1766CultureName, which look the service up on every read.
		/// </summary>
		public MITEBEX_GlobalizationService GlobalizationService
		{
			get
			{
				if(_lazyGlobalizationService == null)
				{
					_lazyGlobalizationService = FindService<MITEBEX_GlobalizationService>();
				}

				return _lazyGlobalizationService;
			}
		}

        #endregion
    }
}
