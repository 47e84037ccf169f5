/*
 * Serves as a base web control for editing one relational content item. It picks a code string
 * from the first readable source among a value set by the caller, the request query string, the
 * referrer's query string and view state, and the provider turns that string into a localized
 * code. The code yields a cached item handler, and the item itself, its creator factory and its
 * data source are all read from that handler. SaveViewState and LoadViewState carry the item's
 * code string and the four source switches across postbacks. Helper methods list the item's file
 * resources, create references and thumbnails from them, save the item and delete it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Drawing;
using log4net;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Security;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Web;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Drawing;
using FenreTix.Classes.Codes;
namespace FenreTix.Classes.RelationalContents.Web
{
	public class MITEBEX_ContentItemsEditorBaseUserControl: MITEBEX_ContentItemsBaseUserControl, MITEBEX_IHasRelationalContentItem
	{
		private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_ContentItemsEditorBaseUserControl));
		
		#region * Fields *
		
			/// <summary>
			/// Filled either on the first successful read of ContentItemHandler or directly by the
			/// ContentItem setter; nothing in this class clears it afterwards.
			/// </summary>
			private MITEBEX_IItemHandler _lazyCurrentContentItemHandler;
			
			/// <summary>
			/// Not written to view state, so a caller must set ContentItemCodeFromCaller again on
			/// every request.
			/// </summary>
			private string _contentItemCodeFromCaller = string.Empty;
			/// <summary>
			/// Filled only by LoadViewState from the code string saved on the previous request, and
			/// cleared by the ContentItem setter.
			/// </summary>
			private string _contentItemCodeFromViewState = string.Empty;
			
			/// <summary>
			/// The same key is looked up in both the current URL and the referrer URL.
			/// </summary>
			private string _contentItemCodeQueryStringKey = "RCICode";
			/// <summary>
			/// All four source switches start true and are saved to view state, so a change made on
			/// one request lasts across postbacks.
			/// </summary>
			private bool _useContentItemCodeFromViewState = true;
			private bool _useContentItemCodeFromCaller = true;
			private bool _useContentItemCodeFromReferrerQueryString = true;
			private bool _useContentItemCodeFromQueryString = true;
			
		#endregion
		
		[DefaultValue("RCICode")]
		[Browsable(true)]
		[ParenthesizePropertyName(true)]
		[Filterable(false)]
		[Themeable(false)]
		[MergableProperty(false)]
		public string ContentItemCodeQueryStringKey
		{
			get { return this._contentItemCodeQueryStringKey; }
			set { _contentItemCodeQueryStringKey = MITEBEX_Utils.SafeCastToString(value, "RCICode"); }
		}
		
		[ParenthesizePropertyName(true)]
		[MergableProperty(false)]
		[Browsable(true)]
		[Themeable(false)]
		[Filterable(false)]
		public string ContentItemCodeFromQueryString
		{
			get { return MITEBEX_RelationalContentItemsUtils.GetContentItemCodeFromQueryString(this.ApplicationLocationDescriptor, this.Page, this.ContentItemCodeQueryStringKey); }
		}

		[Filterable(false)]
		[ParenthesizePropertyName(true)]
		[DefaultValue(true)]
		[Themeable(false)]
		[MergableProperty(false)]
		[Browsable(true)]
		public bool UseContentItemCodeFromQueryString
		{
			get { return this._useContentItemCodeFromQueryString; }
			set { this._useContentItemCodeFromQueryString = value; }
		}
		
		[ParenthesizePropertyName(true)]
		[Browsable(true)]
		[Themeable(false)]
		[MergableProperty(false)]
		[Filterable(false)]
		public string ContentItemCodeFromReferrerQueryString
		{
			get {
				// With no referrer this returns empty, and GetCode then moves on to the view-state
				// source.
				if (this.Page.Request.UrlReferrer == null) return string.Empty;
				MITEBEX_UrlBuilder builder = new MITEBEX_UrlBuilder(Page.Request.UrlReferrer);
				return MITEBEX_Utils.SafeCastToString(builder[ContentItemCodeQueryStringKey]);
			}
		}

		[Browsable(true)]
		[ParenthesizePropertyName(true)]
		[MergableProperty(false)]
		[DefaultValue(true)]
		[Filterable(false)]
		[Themeable(false)]
		public bool UseContentItemCodeFromReferrerQueryString
		{
			get { return this._useContentItemCodeFromReferrerQueryString; }
			set { this._useContentItemCodeFromReferrerQueryString = value; }
		}
		
		[Browsable(true)]
		[Themeable(false)]
		[MergableProperty(false)]
		[ParenthesizePropertyName(true)]
		[Filterable(false)]
		public string ContentItemCodeFromCaller
		{
			get { return _contentItemCodeFromCaller; }
			set { _contentItemCodeFromCaller = MITEBEX_Utils.SafeCastToString(value); }
		}

		[Themeable(false)]
		[Browsable(true)]
		[ParenthesizePropertyName(true)]
		[Filterable(false)]
		[DefaultValue(true)]
		[MergableProperty(false)]
		public bool UseContentItemCodeFromCaller
		{
			get { return this._useContentItemCodeFromCaller; }
			set { this._useContentItemCodeFromCaller = value; }
		}

		[ParenthesizePropertyName(true)]
		[DefaultValue("")]
		[Browsable(true)]
		[Filterable(false)]
		[Themeable(false)]
		[MergableProperty(false)]
		public string ContentItemCodeFromViewState
		{
			get { return _contentItemCodeFromViewState; }
		}

		[DefaultValue(true)]
		[MergableProperty(false)]
		[Browsable(true)]
		[ParenthesizePropertyName(true)]
		[Filterable(false)]
		[Themeable(false)]
		public bool UseContentItemCodeFromViewState
		{
			get { return this._useContentItemCodeFromViewState; }
			set { this._useContentItemCodeFromViewState = value; }
		}
		
		public MITEBEX_ILocalizedPrefixedTimeCode ContentItemCode
		{
			get {
				// Resolved again on every read, with no caching, and each read also sets Visible
				// as a side effect.
				string mCode = this.GetCode();
				if (MITEBEX_Utils.HasReadableContent(mCode)) {
					MITEBEX_ILocalizedPrefixedTimeCode lContentItemCode = this.ContentItemsProvider.GetLocalizeCode( mCode, false);
	    			// The control stays visible only when the provider maps the code string to an
	    			// item code.
	    			this.Visible = (lContentItemCode != null);
					return lContentItemCode;
				}

                this.Visible = false;
				return null;
			}
		}
		
		/// <summary>
		/// Checks caller, query string, referrer and view state in that order and returns the first
		/// readable value among the enabled sources. For example, caller "" with query "B" returns
		/// "B", and caller "A" with query "B" returns "A". Returns null when no source has a value.
		/// </summary>
		protected virtual string GetCode()
		{
			if (UseContentItemCodeFromCaller)
			{
				if (MITEBEX_Utils.HasReadableContent(ContentItemCodeFromCaller))
					return ContentItemCodeFromCaller;
			}

			if (UseContentItemCodeFromQueryString)
			{
				if (MITEBEX_Utils.HasReadableContent(ContentItemCodeFromQueryString))
					return ContentItemCodeFromQueryString;
			}

			if (UseContentItemCodeFromReferrerQueryString)
			{
				if (MITEBEX_Utils.HasReadableContent(ContentItemCodeFromReferrerQueryString))
					return ContentItemCodeFromReferrerQueryString;
			}

			// View state is checked last, so a code in the URL overrides the code kept from the
			// previous postback.
			if (UseContentItemCodeFromViewState )
			{
				if (MITEBEX_Utils.HasReadableContent(ContentItemCodeFromViewState))
					return ContentItemCodeFromViewState;
			}
			
			return null;
		}

		[ParenthesizePropertyName(true)]
		[Themeable(false)]
		[MergableProperty(false)]
		[Filterable(false)]
		[Browsable(true)]
		public string ContentItemRenderingStyle
		{
			get
			{
				if (ContentItem == null) return string.Empty;
				return MITEBEX_Utils.SafeCastToString(ContentItem.ExtendedProperties["renderingStyle"]);
			}
			set
			{
				if (ContentItem == null) return ;
				ContentItem.ExtendedProperties["renderingStyle"] = MITEBEX_Utils.SafeCastToString(value);
			}
		}
				
		[Browsable(true)]
		[Themeable(false)]
		[MergableProperty(false)]
		[ParenthesizePropertyName(true)]
		[Filterable(false)]
		public MITEBEX_IItemHandler ContentItemHandler
		{
			get {
                // Only a successful lookup is cached. A missing provider, a null code or an
                // exception returns null, and the lookup runs again on the next read.
                if (this._lazyCurrentContentItemHandler == null)
                {
                    if (ContentItemsProvider == null) return null;
                    if (ContentItemCode == null) return null;
                    try { 
						// Asks for the item with FallbackToDefaultCulture as the not-found
						// behaviour and the current identity.
						this._lazyCurrentContentItemHandler = ContentItemsProvider.GetItem(ContentItemCode,MITEBEX_ContentItemNotFoundBehaviour.FallbackToDefaultCulture ,Identity);
					}
					catch (Exception ex){
						// Log this exception because if true it breaks all the application. The invoker can't do nothing in this case 
						_log.Error("ContentItemHandler",ex);
						return null;
					}
                }
				return _lazyCurrentContentItemHandler;
			}
		} 
		
		[Browsable(false)]
		[ParenthesizePropertyName(true)]
		[Themeable(false)]
		[MergableProperty(false)]
		[Filterable(false)]
		public MITEBEX_IAbstractFactory ContentItemCreatorFactory
		{
			get {
				if (ContentItemHandler == null) return null;
				return ContentItemHandler.CreatorFactory;
			}
		}
		
		[Filterable(false)]
		[Themeable(false)]
		[MergableProperty(false)]
		[ParenthesizePropertyName(true)]
		[Browsable(false)]
		public MITEBEX_IDAL ContentItemDataSource
		{
			get {
				if (ContentItemCreatorFactory == null) return null;
				return ContentItemCreatorFactory.Source;
			}
		}
		
		[Category("RCI")]
		[Filterable(false)]
		[DefaultValue("")]
		[Themeable(false)]
		[MergableProperty(false)]
		[Browsable(true)]
		[ParenthesizePropertyName(true)]
		public string ContentItemCodeString
		{
			get {
				if (ContentItem == null) return null;
				return ContentItem.CodeString;
			}
		}
		
		[Browsable(true)]
		[MergableProperty(false)]
		[ParenthesizePropertyName(true)]
		[Filterable(false)]
		[Themeable(false)]
		public MITEBEX_IRelationalContentItem ContentItem {
			get {
				if (ContentItemHandler==null) return null;
				// The cast is to the concrete class, so a DynamicReference of any other type
				// throws InvalidCastException.
				return (MITEBEX_RelationalContentItem) ContentItemHandler.DynamicReference;
			}
			// Assigning an item turns off every code source but view state and installs its parent handler
			// directly. Later reads then return this item instead of resolving a code. A null
			// value throws on value.ParentItemHandler.
			set {
				// Reset properties to accept new reference item loaded
				this.UseContentItemCodeFromCaller = false;
				this._contentItemCodeFromCaller = null; 
				this.UseContentItemCodeFromQueryString = false;
				this.UseContentItemCodeFromReferrerQueryString = false;
				this.UseContentItemCodeFromViewState = true;
				// SaveViewState then stores the new item's code string, and on the next postback
				// the view-state source resolves it again.
				this._contentItemCodeFromViewState = null;
				this._lazyCurrentContentItemHandler = value.ParentItemHandler;
				
			}
		}
		
		// Save and load state for custom properties
		protected override object SaveViewState()
		{
			// The order of this array is a contract with LoadViewState: base state, code string,
			// then the switches for view state, caller, referrer and query string. Reading
			// ContentItemCodeString here can trigger the provider lookup.
			object[] myState = new object[]
								{
									base.SaveViewState(),
					                this.ContentItemCodeString,
					                this._useContentItemCodeFromViewState,
					                this._useContentItemCodeFromCaller,
					                this._useContentItemCodeFromReferrerQueryString,
					                this._useContentItemCodeFromQueryString
								};
			return myState;
		}
		
		protected override void LoadViewState (object savedState)
		{
			// Assumes the array written by SaveViewState. Reordering or adding entries on only one
			// side breaks the casts below.
			object[] myState = (object[]) savedState;

			int i=0;
			
			base.LoadViewState(myState[i++]);
			this._contentItemCodeFromViewState = (string) myState[i++];
			this._useContentItemCodeFromViewState = (bool) myState[i++];
			this._useContentItemCodeFromCaller = (bool) myState[i++];
			this._useContentItemCodeFromReferrerQueryString = (bool) myState[i++];
			this._useContentItemCodeFromQueryString = (bool) myState[i++];
		}

		protected override void CheckWorkingContext()
		{
			base.CheckWorkingContext();

			if (this.ContentItem == null)
			{
				// A null code concatenates as empty, giving for example "Content item not loaded.
				// Code=; ContentItemHandler==null; ContentItemsProvider!=null".
				string details = "Content item not loaded. Code=" + this.ContentItemCode;
				if (this.ContentItemHandler == null)
					details += "; ContentItemHandler==null";
				else
				{
					details += "; ContentItemHandler!=null";
					if (this.ContentItemHandler.DynamicReference == null)
						details += "; ContentItemHandler.DynamicReference==null";
					else
						details += "; ContentItemHandler.DynamicReference!=null";
				}
				details += ContentItemsProvider == null ? "; ContentItemsProvider==null" : "; ContentItemsProvider!=null";
				throw new MITEBEX_WorkingContextException(123, details);
			}
		}

		protected override void CheckSecurityContext()
		{
			base.CheckSecurityContext();

			// Check only the affected Content Item
			MITEBEX_AuthorizationAction result = this.ContentItem.EvaluateAuthorization("read", base.Identity);
	    	
	    	// Any result other than PERMIT throws through the base class with the action "read".
	    	if (result != MITEBEX_AuthorizationAction.PERMIT)
	    	{
	    		base.ThrowSecurityException(result , "read");
			}
		}
		
		protected override string GetReloadOpenerScript()
		{
			string mBaseUrl = MITEBEX_RelationalContentItemsUtils.GetBaseUrl(this.ApplicationLocationDescriptor);
			string mHandlerUrl = this.ApplicationLocationDescriptor.ApplicationUrl + "Modules/ContentItems/Admin/ContentItems_Edit.ashx?RCICode=";

			// When the opener window defines reloadContentOnly, the script calls it with the base
			// URL, the edit handler URL and the code. Otherwise it forces a full reload of the
			// opener, and any script error is shown in an alert.
			return "try{if(window.opener){if(typeof(window.opener.reloadContentOnly)!='undefined'){window.opener.reloadContentOnly('"+mBaseUrl+"','"+mHandlerUrl+"','"+this.ContentItemCode+"');}else{window.opener.location.reload(true);}}}catch(e){window.alert(e)}";
			
		}
		
		/// <summary>
		/// Looks up fn among the current item's resources and returns the file's full path, or null
		/// when no resource matches.
		/// </summary>
		protected string GetResourceFileFullName(string fn)
		{
			MITEBEX_StringCode scode = new MITEBEX_StringCode(fn);
			MITEBEX_WebFSResource res = (MITEBEX_WebFSResource) ((MITEBEX_IResourceLoadManager)ContentItem.CreatorFactory.Source).FindResourceByCode(ContentItem.Code,scode,true);
			if (res == null) return null;
			return res.FilePath.FullName;
		}
		
		/// <summary>
		/// Builds a reference to the resource's URL and derives its type from the file name. It
		/// adds image sizes, appends the reference and saves the item at once, so every call
		/// persists.
		/// </summary>
		protected MITEBEX_ContentItemReference CreateReference(string referenceName,string fileFullName) {
			
    		string lResourceUrl = this.GetResourceFileUrl(fileFullName);
    		MITEBEX_ContentItemReference newReference = new MITEBEX_ContentItemReference(ContentItem, referenceName, lResourceUrl);
    		newReference.SetTypeByValueAsFileName();
    		
			this.InsertExtendedProperties(fileFullName, newReference);
    		
    		ContentItem.ReferencesList.Add(newReference);		
			ContentItem.SaveData(this.SaveMode, this.Identity);
			
			return newReference;
		}
		
		protected  void InsertExtendedProperties(string fileFullName, MITEBEX_ContentItemReference newReference) 
		{
			// Only Image and Thumbnail references get width and height. If the file can't be read
			// as an image, the error is logged and the reference is kept without a size. The using
			// block releases the file that Image.FromFile holds open.
			if (newReference.ValueContentType == "Image" || newReference.ValueContentType == "Thumbnail")
			{
				try {
					using (System.Drawing.Image imageFromFile = System.Drawing.Image.FromFile(fileFullName))
					{
                    newReference.ExtendedProperties["width"] = imageFromFile.Width.ToString();
                    newReference.ExtendedProperties["height"] = imageFromFile.Height.ToString();
					}
				}
				catch (Exception ex) {
					_log.Error("CreateReference",ex);
				}
			}	
		}
		
		/// <summary>
		/// Works like the other overload, but the content type is given by the caller.
		/// CreateThumbnail passes "Thumbnail", so the generated file's dimensions are recorded.
		/// </summary>
		protected MITEBEX_ContentItemReference CreateReference(string referenceName, string fileFullName,string valueContentType) {
			
    		string lResourceUrl = this.GetResourceFileUrl(fileFullName);
    		MITEBEX_ContentItemReference newReference = new MITEBEX_ContentItemReference(ContentItem, referenceName, lResourceUrl);
    		newReference.ValueContentType = valueContentType;
		
			this.InsertExtendedProperties(fileFullName, newReference);
			
    		ContentItem.ReferencesList.Add(newReference);		
			ContentItem.SaveData(this.SaveMode, this.Identity);
			
			return newReference;
		}
		
		protected string GetResourceFileUrl(string fileFullName)
		{
			MITEBEX_StringCode scode = new MITEBEX_StringCode(fileFullName);
			MITEBEX_WebFSResource res = (MITEBEX_WebFSResource) ((MITEBEX_IResourceLoadManager)ContentItem.CreatorFactory.Source).FindResourceByCode(ContentItem.Code,scode,true);
			return res.UriPath.ToString();
		}
		
		protected override void SaveContentsData()
		{
			// Throws before anything is written if no item is loaded. The rendering cache for the
			// code is removed only after the item is saved, so the next render reflects the saved
			// data.
			CheckWorkingContext();
			
			base.SaveContentsData();
			
			ContentItem.SaveData(this.SaveMode, this.Identity);
			
			ContentItemsProvider.RemoveRenderingCache(ContentItem.Code,Identity);
		}
		
		protected void DeleteCurrentContentItem()
		{
			if (this.ContentItem == null) 
			{
				throw new MITEBEX_Exception(124, "Cannot delete a null content item");
			}

			// Captured before deletion so the popup check and close happen after the item is gone.
			MITEBEX_IRelationalContentItem lContentItemToDelete = this.ContentItem;

			this.DeleteContentItem(lContentItemToDelete);
			
			// Close popup only if we are in popup mode
			if (this.PopupMode == true)
			{
				this.ClosePage();
			}
		}

		protected void DeleteContentItem(MITEBEX_IRelationalContentItem rci)
		{
			string lStringCode = rci.CodeString;
			
			// The item is deleted first. Errors in the menu and sitemap cleanup below are logged
			// and swallowed, which can leave the item deleted while its menu entry remains.
			rci.Delete(this.Identity);

			try
			{	
				// Removes menu entries whose code attribute equals CodeTagExpression followed by
				// the code string, writes the menu file and then rebuilds the sitemap.
				this.NavigationMenuManager.RemoveMenuItemByAttributeValue(MITEBEX_ContentItemMenuExtender.CodeTagAttribute, MITEBEX_ContentItemMenuExtender.CodeTagExpression + lStringCode, true);
				this.NavigationMenuManager.SaveToFile(base.WebSiteNavigationMapFileName);
				this.NavigationSiteMapProvider.BuildSiteMap();
			}
			catch (Exception ex)
			{
				_log.Error("ContentItems_DeleteByPk",ex);
			}
		}

		protected void LoadResourceFilesInListBox(ListBox listBox, string[] allowedFilesPatterns)
		{
			if (listBox == null) return;

			this.LoadResources(listBox.Items, allowedFilesPatterns);
		}

		protected void LoadResourceFilesInBulletedList(BulletedList bulletedList, string[] allowedFilesPatterns)
		{
			if (bulletedList == null) return;
			
			this.LoadResources(bulletedList.Items, allowedFilesPatterns);
		}

		/// <summary>
		/// Clears the list and then adds one entry per matching resource, with text "[ext] uri" and
		/// the file name as the value. Patterns must equal "*" plus the extension exactly: "*.jpg"
		/// matches "a.jpg", while "*.JPG" and "*.*" do not, because Contains uses ordinary string
		/// equality.
		/// </summary>
		protected void LoadResources(ListItemCollection list, string[] allowedFilesPatterns)
		{
			if (list == null) return;
			
			list.Clear();

			MITEBEX_ICode[] resourcesCodes;
			resourcesCodes = ((MITEBEX_IResourceLoadManager)this.ContentItem.CreatorFactory.Source).GetAllResourcesCodes(this.ContentItem.Code);
			
			foreach (MITEBEX_ICode resourceCode in resourcesCodes) 
			{
				MITEBEX_WebFSResource res = (MITEBEX_WebFSResource) resourceCode;
				
				List<string> stringList = new List<string>(allowedFilesPatterns);
				
				if (stringList.Contains("*" + res.FilePath.Extension))
				{
					String desc = String.Format("[{0}] {1}", res.FilePath.Extension, res.UriPath);
					ListItem itemToAdd = new ListItem(desc,  res.FilePath.Name);
					list.Add(itemToAdd);
				}
			}
		}
		
		/// <summary>
		/// Skips resources already referenced by their value or their URI, so repeated calls add no
		/// duplicates. New references are named after the file, and the item is saved only when
		/// saveAfterAdd is true.
		/// </summary>
		protected void CreateAndAddAReferenceForEveryResourceInRepository(string[] allowedFilesPatterns, bool saveAfterAdd)
		{
			MITEBEX_ICode[] resourcesCodes;
			resourcesCodes = ((MITEBEX_IResourceLoadManager)this.ContentItem.CreatorFactory.Source).GetAllResourcesCodes(this.ContentItem.Code);

			foreach (MITEBEX_ICode resourceCode in resourcesCodes) 
			{
				MITEBEX_WebFSResource res = (MITEBEX_WebFSResource) resourceCode;
				
				List<string> stringList = new List<string>(allowedFilesPatterns);

				if (stringList.Contains("*" + res.FilePath.Extension)
					&& ! ContentItem.ReferencesList.ContainsValue(res.Value)
					&& ! ContentItem.ReferencesList.ContainsValue(res.UriPath.ToString()))
				{
					MITEBEX_ContentItemReference newReference;
					newReference = new MITEBEX_ContentItemReference(this.ContentItem,res.FilePath.Name,res.UriPath.ToString());
					newReference.SetTypeByValueAsFileName();
					
					this.ContentItem.ReferencesList.Add(newReference);
				}
			}

			if (saveAfterAdd)
			{
				base.SaveData();
			}
		}

		/// <summary>
		/// Uses the same exact "*" plus extension matching as LoadResources and returns the matches
		/// sorted by file name.
		/// </summary>
		protected List<MITEBEX_WebFSResource> GetWebResources(string[] allowedFilesPatterns)
		{
			MITEBEX_ICode[] resourcesCodes;
			resourcesCodes = ((MITEBEX_IResourceLoadManager)this.ContentItem.CreatorFactory.Source).GetAllResourcesCodes(this.ContentItem.Code);
			
			List<MITEBEX_WebFSResource> resList = new List<MITEBEX_WebFSResource>();

			foreach (MITEBEX_ICode resourceCode in resourcesCodes) 
			{
				MITEBEX_WebFSResource res = (MITEBEX_WebFSResource) resourceCode;
				
				List<string> stringList = new List<string>(allowedFilesPatterns);

				if (stringList.Contains("*" + res.FilePath.Extension))
				{
					resList.Add(res);
				}
			}
			
			return resList.OrderBy(o => o.FilePath.Name).ToList();
		}

		protected List<MITEBEX_WebFSResource> GetWebResources()
		{
        	// The provider's allowed extensions must be in "*.ext" form to match anything.
        	return this.GetWebResources(this.ContentItemsProvider.GetAllowedFilesExtensions());
		}
			
		/// <summary>
		/// Writes the thumbnail next to the source file with the prefix NameFormat followed by "_".
		/// For example, NameFormat "small" and source "/x/photo.jpg" give "/x/small_photo.jpg" and
		/// a saved reference named "small_" plus the originator's name.
		/// </summary>
		protected MITEBEX_ContentItemReference CreateThumbnail(MITEBEX_ContentItemReference originatorReference, string fileFullName, MITEBEX_ThumbnailFormat format)
		{

			if (!MITEBEX_Utils.HasReadableContent(fileFullName)) 
			{
				throw new MITEBEX_ArgumentNullException(6033, "src", "Cannot generate a thumbnail for a null reference");
			}
			
			MITEBEX_ThumbnailService ts = this.FindService<MITEBEX_ThumbnailService>();
			
			if (ts == null)
			{
				throw new MITEBEX_ArgumentNullException(6036, "ts", "Cannot generate a thumbnail without a valid thumbnail service");
			}
			
			string prefix = format.NameFormat + "_";
			
			FileInfo fsrc = new FileInfo(fileFullName);
			FileInfo fdest = new FileInfo(System.IO.Path.Combine(fsrc.Directory.FullName,prefix + fsrc.Name));
			
			ts.GenerateThumbnail(fsrc, fdest, Color.Transparent,new Size(format.Width,format.Height));
			
			MITEBEX_ContentItemReference thumbnailReference = this.CreateReference(prefix + originatorReference.Name,fdest.FullName,"Thumbnail");

			return thumbnailReference;
		}
		
	}
}
