/*
 * Extension methods that build view links and reference anchors for relational content items, read
 * an item code from a page's query string or route, and move reference files between data-source
 * resources and base64 values held in the reference. The URL methods join the descriptor's
 * ApplicationUrl with fixed paths. PackFilesInStreamReferences and UnpackImageStreamsInReferences
 * map the same four type pairs in opposite directions: Image to ImageStream, Thumbnail to
 * ThumbnailStream, Download to DownloadStream and Media to MediaStream. AddFiles sends each file
 * either to AddImageReference, once per default thumbnail format, or to AddFileReference. Both of
 * those save through rci.CreatorFactory.Source, look up every returned code, and create a
 * reference or update one whose Value matches.
 */
using System;
using System.Linq;

namespace FenreTix.Classes.RelationalContents
{
	public static class MITEBEX_RelationalContentItemsUtils
	{
		/// <summary>
		/// One logger is shared by every method; the Info, Debug and Warn calls are mostly guarded
		/// by the IsXEnabled flags so that messages are not built when that level is off.
		/// </summary>
		private static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MITEBEX_RelationalContentItemsUtils));

		/// <summary>
		/// The path ends in "RCICode=", so GetBaseUrl and both GetUrl overloads can append the item
		/// code directly after it.
		/// </summary>
		public const string BASE_PATH = "Modules/ContentItems/Public/ContentItems_View.aspx?RCICode=";
		public const string RENDERING_STYLE_PARAM_NAME = "renderingStyle";
		public const string TAGS_CSV_PARAM_NAME = "tagsCsv";

		/// <summary>
		/// Resolves the owner item to its CodeString and delegates; an item whose CodeString is
		/// empty passes this check but is rejected by the string overload with code 3211.
		/// </summary>
		public static string GetReferencePlaceHolder(this Classes.Web.MITEBEX_IApplicationLocationDescriptor applicationLocationDescriptor, MITEBEX_IRelationalContentItem ownerRCI, MITEBEX_IContentItemReference reference)
		{
			if (applicationLocationDescriptor == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(3209L, "applicationLocationDescriptor", "Cannot get the reference place holder for a null Application Location Descriptor");
			}
			if (ownerRCI == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(3210L, "ownerRCI", "Cannot get the reference place holder for a null owner RCI");
			}
			if (reference == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(3212L, "reference", "Cannot get the reference place holder for a null reference");
			}
			string ownerICCCodeString = ownerRCI.CodeString;
			return GetReferencePlaceHolder(applicationLocationDescriptor, ownerICCCodeString, reference);
		}

		public static string GetReferencePlaceHolder(this Classes.Web.MITEBEX_IApplicationLocationDescriptor applicationLocationDescriptor, string ownerRCICodeString, MITEBEX_IContentItemReference reference)
		{
			if (applicationLocationDescriptor == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(3208L, "applicationLocationDescriptor", "Cannot get the reference place holder for a null Application Location Descriptor");
			}
			// The owner code is checked with HasReadableContent instead of a plain null test, and
			// a failure is reported under the parameter name "ownerRCI".
			if (!Utils.MITEBEX_Utils.HasReadableContent(ownerRCICodeString))
			{
				throw new Utils.MITEBEX_ArgumentNullException(3211L, "ownerRCI", "Cannot get the reference place holder for a null owner RCI code string");
			}
			if (reference == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(3213L, "reference", "Cannot get the reference place holder for a null reference");
			}
			// Both codes are URL-encoded so that characters such as & or = cannot split the query
			// string, and the name is HTML-encoded so that it shows as text and not as markup.
			var ph = string.Format("<a class=\"Reference\" href=\"{0}Modules/ContentItems/Public/ContentItems_ReferenceView.ashx?RCICode={1}&ReferenceCode={2}\">{3}</a>",
			                       applicationLocationDescriptor.ApplicationUrl,
			                       System.Web.HttpUtility.UrlEncode(ownerRCICodeString),
			                       System.Web.HttpUtility.UrlEncode(reference.CodeString),
			                       System.Web.HttpUtility.HtmlEncode(reference.Name));
			return ph;
		}

		/// <summary>
		/// Joins ApplicationUrl and BASE_PATH with SimpleCombine; the result stops at "RCICode="
		/// and is waiting for a code.
		/// </summary>
		public static string GetBaseUrl(this Classes.Web.MITEBEX_IApplicationLocationDescriptor applicationLocationDescriptor)
		{
			if (applicationLocationDescriptor == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(3207L, "applicationLocationDescriptor", "Cannot get the base url for a null Application Location Descriptor");
			}
			return System.Web.MITEBEX_UrlPath.SimpleCombine(applicationLocationDescriptor.ApplicationUrl, BASE_PATH);
		}

		/// <summary>
		/// Appends the URL-encoded code to GetBaseUrl. Example: the code "a/b" ends the URL with
		/// "RCICode=a%2fb".
		/// </summary>
		public static string GetUrl(this Classes.Web.MITEBEX_IApplicationLocationDescriptor applicationLocationDescriptor, string rciCode)
		{
			if (applicationLocationDescriptor == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(3205L, "applicationLocationDescriptor", "Cannot get the url for a null Application Location Descriptor");
			}
			if (!Utils.MITEBEX_Utils.HasReadableContent(rciCode))
			{
				throw new Utils.MITEBEX_ArgumentNullException(3244L, "rciCode", "Cannot get the url for a null or empty RCI code");
			}
			return GetBaseUrl(applicationLocationDescriptor) + System.Web.HttpUtility.UrlEncode(rciCode);
		}

		/// <summary>
		/// Query string first: a readable value under the key is returned as it is, and otherwise
		/// the route is tried, which may return String.Empty. The page p is dereferenced at once,
		/// so it must not be null.
		/// </summary>
		public static string GetContentItemCodeFromQueryString(this Classes.Web.MITEBEX_IApplicationLocationDescriptor applicationLocationDescriptor, System.Web.UI.Page p, string contentItemCodeQueryStringKey)
		{
			var rciCodeString = Utils.MITEBEX_Utils.SafeCastToString(p.Request.QueryString[contentItemCodeQueryStringKey]);
			if (Utils.MITEBEX_Utils.HasReadableContent(rciCodeString))
			{
				return rciCodeString;
			}
			else
			{
				return applicationLocationDescriptor.GetRoutedContentItemCode(p, contentItemCodeQueryStringKey);
			}
		}

		/// <summary>
		/// Works only when the page was reached through a System.Web.Routing.Route served by a
		/// PageRouteHandler with a readable VirtualPath. If any of those conditions fails, it
		/// returns String.Empty and never null.
		/// </summary>
		public static string GetRoutedContentItemCode(this Classes.Web.MITEBEX_IApplicationLocationDescriptor applicationLocationDescriptor, System.Web.UI.Page p, string contentItemCodeQueryStringKey)
		{
			if (p.RouteData != null && p.RouteData.Route != null)
			{
				var r = p.RouteData.Route as System.Web.Routing.Route;
				if (r != null)
				{
					var h = r.RouteHandler as System.Web.Routing.PageRouteHandler;
					if (h != null)
					{
						var path = h.VirtualPath;
						if (Utils.MITEBEX_Utils.HasReadableContent(path))
						{
							// try the url as a route using the reference "urlPath"
							var materializedUrl = new Classes.Web.MITEBEX_UrlBuilder(applicationLocationDescriptor.ApplicationUrl, path);
							var routingResult = materializedUrl[contentItemCodeQueryStringKey];
							return routingResult;
						}
					}
				}
			}
			return String.Empty;
		}

		/// <summary>
		/// Unlike the string overload, the code object is joined to BASE_PATH by string
		/// concatenation, that is through its ToString, with no URL encoding, before SimpleCombine
		/// adds ApplicationUrl.
		/// </summary>
		public static string GetUrl(this Classes.Web.MITEBEX_IApplicationLocationDescriptor applicationLocationDescriptor, Classes.Codes.MITEBEX_ICode rciCode)
		{
			if (applicationLocationDescriptor == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(3206L, "applicationLocationDescriptor", "Cannot get the url for a null Application Location Descriptor");
			}
			if (rciCode == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(3245L, "rciCode", "Cannot get the url for a null RCI code");
			}
			return System.Web.MITEBEX_UrlPath.SimpleCombine(applicationLocationDescriptor.ApplicationUrl, BASE_PATH + rciCode);
		}

		/// <summary>
		///		For all references that have an embedded stream, pull the value bytes from its resource and embed it (after base encoding it) in the reference
		/// </summary>
		public static void PackFilesInStreamReferences(this MITEBEX_RelationalContentItem rci)
		{
			// A null item is rejected before any reference is visited.
			if (rci == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(34956907923736L, "rci", "Cannot unpack references from a null RCI");
			}
			// Each reference is cast to the concrete MITEBEX_ContentItemReference type, so the
			// list may hold only that type or types derived from it.
			foreach (MITEBEX_ContentItemReference r in rci.ReferencesList)
			{
				string streamType = null;
				// Any other type, including Bibliography, ContentItem and the Stream types
				// themselves, leaves streamType null, so that reference is skipped and packing
				// twice does not pack it again.
				switch (r.ValueContentType)
				{
					case "Thumbnail":
						streamType = "ThumbnailStream";
						break;
					case "Image":
						streamType = "ImageStream";
						break;
					case "Download":
						streamType = "DownloadStream";
						break;
					case "Media":
						streamType = "MediaStream";
						break;
				}
				if (streamType != null)
				{
					// The resource is looked up under the item's code by the reference Name, not
					// by its Value, and only a web file system resource is used.
					var resource = rci.CreatorFactory.Source.FindResourceByCode(rci.Code, new Classes.Codes.MITEBEX_StringCode(r.Name), false) as Classes.DataSource.MITEBEX_WebFSResource;
					// When the resource, its FilePath or the file itself is missing, the reference
					// keeps its type and value unchanged.
					if (resource != null && resource.FilePath != null && resource.FilePath.Exists)
					{
						var resourceContent = System.IO.File.ReadAllBytes(resource.FilePath.FullName);
						// An empty file also leaves the reference as it was. Otherwise, for
						// example, a 3-byte Image file becomes a 4-character base64 value with
						// type ImageStream.
						if (resourceContent != null && resourceContent.Length > 0)
						{
							// The type is switched to the Stream form so that
							// UnpackImageStreamsInReferences can recognise the packed reference
							// later.
							r.ValueContentType = streamType;
							r.SetValue(Convert.ToBase64String(resourceContent));
						}
					}
				}
			}
		}

		/// <summary>
		///		Decodes and saves to the content reference resources the image streams embedded in the image reference
		/// </summary>
		public static void UnpackImageStreamsInReferences(this MITEBEX_RelationalContentItem rci, Classes.Drawing.MITEBEX_ThumbnailService ts)
		{
			// Despite its name, this unpacks all four Stream types, not only images.
			if (rci == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(34956907923736L, "rci", "Cannot unpack references from a null RCI");
			}
			foreach (MITEBEX_ContentItemReference r in rci.ReferencesList)
			{
				string valueType = null;
				// Only the four Stream types map back to a plain type; every other reference is
				// left untouched.
				switch (r.ValueContentType)
				{
					case "ThumbnailStream":
						valueType = "Thumbnail";
						break;
					case "ImageStream":
						valueType = "Image";
						break;
					case "DownloadStream":
						valueType = "Download";
						break;
					case "MediaStream":
						valueType = "Media";
						break;
				}
				if (valueType != null)
				{
					// The base64 value is decoded before anything else changes, so a malformed
					// value throws FormatException while the reference is still intact.
					var unpackedResourceContent = Convert.FromBase64String(r.Value);
					// The Value is overwritten with the Name before the save. If the save throws,
					// the reference keeps its Name as Value and keeps its Stream type.
					r.SetValue(r.Name);
					using (var resourceStream = new System.IO.MemoryStream(unpackedResourceContent))
					{
						// The decoded bytes are saved under the item's code with the reference
						// Name as the resource code.
						var p = rci.CreatorFactory.Source.SaveResource(rci.Code, new Classes.Codes.MITEBEX_StringCode(r.Name), resourceStream);
						// An empty or null result from SaveResource is an error, and the first
						// element must be usable as a web file system resource, otherwise an
						// exception is raised.
						if (p == null || p.Length == 0)
						{
							throw new Utils.MITEBEX_InvalidOperationException(78434563452323776L, "Cannot save the resource " + r.Name);
						}
						var resource = p[0] as Classes.DataSource.MITEBEX_WebFSResource;
						if (resource == null)
						{
							throw new Utils.MITEBEX_InvalidOperationException(89223457005675534L, "Cannot get a valid Web File System resource descriptor for resource " + r.Name);
						}
						// The Value ends as the resource UriPath and the plain type is restored,
						// which reverses PackFilesInStreamReferences.
						r.SetValue(Utils.MITEBEX_Utils.SafeCastToString(resource.UriPath));
						r.ValueContentType = valueType;
						// Thumbnails are generated only for Image, not for Thumbnail, Download or
						// Media, and only when a thumbnail service is given.
						if (ts != null && valueType == "Image")
						{
							foreach (var thumbnailFormat in ts.DefaultFormats)
							{
								// Each thumbnail goes next to the image as
								// NameFormat_fileName.extension. Example: NameFormat "small", file
								// "a.png" and extension "jpg" give "small_a.png.jpg", sized to the
								// format with a transparent background.
								var imageFile = new System.IO.FileInfo(System.IO.Path.Combine(resource.FilePath.Directory.FullName,
								                                                              thumbnailFormat.NameFormat + "_" + resource.FilePath.Name + "." + thumbnailFormat.FileFormatExtension));
								ts.GenerateThumbnail(resource.FilePath,
								                     imageFile,
								                     System.Drawing.Color.Transparent,
								                     new System.Drawing.Size(thumbnailFormat.Width, thumbnailFormat.Height));
							}
						}
					}
				}
			}
		}

		/// <summary>
		///		Apply the web configuration security file criteria to the RCI right authorization set
		/// </summary>
		public static void ApplySecuritySet(this MITEBEX_IRelationalContentItem rci, Classes.Security.MITEBEX_WebSecuritySet set)
		{
			// Both the item and the set must be non-null.
			if (rci == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(8344587649L, "rci", "Cannot apply a security set to a null relational content item");
			}
			if (set == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(8344587645L, "set", "Cannot apply a null security set to " + rci);
			}
			// The security fragment is wrapped in a single <node> root so that a fragment with
			// several top-level elements parses as one document for the "read" mapping.
			var buf = "<node>" + set.RCISecurityXml + "</node>";
			var rciAuthorizationSet = rci.AuthorizationMappings["read"];
			rciAuthorizationSet.FromXmlString(buf);

			var webConfigDoc = new System.Xml.XmlDocument();
			// The "read" mapping has already been updated by this point, so malformed web config
			// XML throws here after the first half has been applied.
			webConfigDoc.LoadXml(set.WebConfigSecurityXml);
			// A direct cast is used, so an item whose AuthorizationManager is not a
			// MITEBEX_WebAuthorizationManager throws InvalidCastException.
			var webAuthorizationManager = (Classes.Security.MITEBEX_WebAuthorizationManager)rci.AuthorizationManager;
			webAuthorizationManager.SetAuthorizationRulesXmlDocument(rci.Code, webConfigDoc);
		}

		/// <summary>
		///		Adds a file as an image to the offered RCI by generating its image resamples on the fly (such as for thumbnails)
		/// </summary>
		public static void AddImageReference(this MITEBEX_RelationalContentItem rci, Classes.IO.MITEBEX_FileDescriptor fileDescriptor, string fileName, System.Drawing.Size imageResampleSize, string referenceType, Classes.Drawing.MITEBEX_ThumbnailService ts, bool useFileNamesForUnivoqueComparation)
		{
			// ts is not checked here but is used at once below, so callers must pass a thumbnail
			// service, as AddFiles ensures.
			if (rci == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(3949485234111L, "rci", "Cannot add an image reference to a null relational content item");
			}
			if (fileDescriptor == null || !fileDescriptor.HasValue)
			{
				throw new Utils.MITEBEX_ArgumentException(24565887934L, "fileDescriptor", "Cannot add an image reference to '" + rci + "' without a valid file descriptor");
			}
			if (_log.IsInfoEnabled)
			{
				_log.InfoFormat("AddImageReference: RCI='{0}'; file='{1}'; fileName='{2}'; imageResampleSize='{3}'; referenceType='{4}'", new object[]{rci, fileDescriptor, fileName, imageResampleSize, referenceType});
			}
			Classes.Codes.MITEBEX_ICode[] resappedResourceCodes;
			// The file bytes must decode as an image, otherwise Image.FromStream throws. The
			// resample at imageResampleSize is then saved under fileName.
			using (var orig = new System.IO.MemoryStream(fileDescriptor.Value))
			using (var img = System.Drawing.Image.FromStream(orig))
			using (var res = new System.IO.MemoryStream())
			{
				ts.GenerateThumbnail(img, res, System.Drawing.Color.Transparent, imageResampleSize);
				// save the main image
				resappedResourceCodes = rci.CreatorFactory.Source.SaveResource(rci.Code,
				                                                      new Classes.Codes.MITEBEX_StringCode(fileName),
				                                                      res);
			}
			// Every code returned by the save is looked up again. Only web file system resources
			// become references, and the other cases are logged as warnings and skipped.
			foreach (var resourceCode in resappedResourceCodes)
			{
				var savedResource = rci.CreatorFactory.Source.FindResourceByCode(rci.Code, resourceCode, false);
				if (savedResource != null)
				{
					var webFSResource = savedResource as Classes.DataSource.MITEBEX_WebFSResource;
					if (webFSResource != null)
					{
						var basePath = webFSResource.UriPath.ToString();
						// now check if a reference with the same value exists in RCI
						MITEBEX_IContentItemReference reference = null;
						// When the flag is false, no match is attempted and a new reference is
						// always created, so repeated calls add duplicates of the same value.
						if(useFileNamesForUnivoqueComparation)
							reference = rci.ReferencesList.Where(r => r.Value == basePath).FirstOrDefault();
						bool isNew = true;
						if (reference == null)
						{
							if (_log.IsDebugEnabled) _log.DebugFormat("Resource '{0}' is new in '{1}'", resourceCode, rci.Code);
							// A new reference takes the file name as Name, the URI path as Value
							// and referenceType as its type; an existing one has its Name and type
							// overwritten.
							reference = new MITEBEX_ContentItemReference(rci,
							                                         webFSResource.FilePath.Name,
							                                         basePath,
							                                         referenceType);
						}
						else
						{
							isNew = false;
							if (_log.IsDebugEnabled) _log.DebugFormat("Resource '{0}' already exists in '{1}' as reference '{2}'", resourceCode, rci.Code, reference);
							reference.Name = webFSResource.FilePath.Name;
							reference.ValueContentType = referenceType;
						}
						// Width and height record the requested resample size, not the measured
						// size of the saved image.
						reference.ExtendedProperties["width"] = imageResampleSize.Width.ToString();
						reference.ExtendedProperties["height"] = imageResampleSize.Height.ToString();
						reference.ExtendedProperties["didascaly"] = Utils.MITEBEX_Utils.SafeCastToString(fileDescriptor.ShortDescription);
						reference.ExtendedMetadata = fileDescriptor.ToXmlDomNoValue();
						// A matched reference is changed in place and is already in the list, so
						// only new references are added.
						if (isNew)
						{
							rci.ReferencesList.Add(reference);
							if (_log.IsDebugEnabled) _log.DebugFormat("Resource '{0}' added to '{1}' as reference '{2}'", resourceCode, rci.Code, reference);
						}
					}
					else
					{
						if (_log.IsWarnEnabled) _log.WarnFormat("Wrong resource type ({2}) '{0}' for '{1}'", resourceCode, rci.Code, savedResource.GetType());
					}
				}
				else
				{
					if (_log.IsWarnEnabled) _log.WarnFormat("Resource '{0}' not found for '{1}'", resourceCode, rci.Code);
				}
			}
		}

		/// <summary>
		///		Adds one or more files as image or other to the offered RCI, by generating its image resamples on the fly (such as for thumbnails)
		/// </summary>
		public static void AddFiles(this MITEBEX_RelationalContentItem rci, Classes.IO.MITEBEX_FileDescriptor[] files, Classes.Drawing.MITEBEX_ThumbnailService ts)
		{
			// Delegates with value matching switched on, so files saved again to the same URI path
			// update the existing reference.
			AddFiles(rci, files, ts, true);
		}

		/// <summary>
		///		Removes the files of the selected types from an RCI
		/// </summary>
		public static void RemoveFiles(this MITEBEX_RelationalContentItem rci, bool removeImages, bool removeMedia, bool removeDownload, bool removeThumbnails)
		{
			// rci is not checked for null before its ReferencesList is read.
			_log.Info("GenerateProductAsset: removing files from " + rci);
			// The list is copied to an array first so that removing items does not invalidate the
			// enumeration.
			var array = rci.ReferencesList.ToArray();
			foreach (var r in array)
			{
				// Only the four plain types are matched, by exact case-sensitive string.
				// Stream-typed references and all other types always stay in place.
				if (((r.ValueContentType == "Image") && (removeImages != false)) ||
				    ((r.ValueContentType == "Media") && (removeMedia != false)) ||
				    ((r.ValueContentType == "Download") && (removeDownload != false)) ||
				    ((r.ValueContentType == "Thumbnail") && (removeThumbnails != false)))
				{
					if (_log.IsDebugEnabled) _log.Debug("GenerateProductAsset: removing '" + r + "' from " + rci);
					rci.ReferencesList.Remove(r);
					if (_log.IsDebugEnabled) _log.Debug("GenerateProductAsset: removed '" + r + "' from " + rci);
				}
			}
			if (_log.IsDebugEnabled) _log.Debug("GenerateProductAsset: removed files from " + rci);
		}

		/// <summary>
		///		Adds one or more files as image or other to the offered RCI, by generating its image resamples on the fly (such as for thumbnails)
		/// </summary>
		public static void AddFiles(this MITEBEX_RelationalContentItem rci, Classes.IO.MITEBEX_FileDescriptor[] files, Classes.Drawing.MITEBEX_ThumbnailService ts, bool useFileNamesForUnivoqueComparation)
		{
			// The item is required, while a null or empty file list only logs a warning and
			// returns.
			if (rci == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(3949485234111L, "rci", "Cannot add files references to a null relational content item");
			}
			if (files == null || files.Length == 0)
			{
				_log.Warn("AddFiles: file list is empty for item " + rci);
				return;
			}
			_log.Info("AddFiles: Adding " + files.Length + " files to item " + rci);
			for (int i = 0; i < files.Length; i++)
			{
				var f = files[i];
				if (_log.IsDebugEnabled) _log.Debug("Adding " + f);
				// A file with no value is skipped, but its index i is still used, so later
				// thumbnail names keep the file's position in the array.
				if (!f.HasValue)
				{
					_log.Warn("File with index " + i + "  has no value for item " + rci);
				}
				else if (rci.Provider.IsImage(f.Extension))
				{
					// The thumbnail service is required only once an image file is met, so a list
					// without images works with a null ts.
					if (ts == null) throw new Utils.MITEBEX_InvalidOperationException(302537234L, "Cannot generate a thumbnail image without a valid thumbnail service");
					if (_log.IsDebugEnabled) _log.Debug("File IS IMAGE: " + f);
					// prepare and add thumbnail list
					foreach (var format in ts.DefaultFormats)
					{
						// Example: NameFormat "small", extension "jpg" and index 2 give
						// "small_Image_2.jpg". Every default format adds a reference of type
						// "Thumbnail", and no "Image" reference is created for the original.
						var fn = string.Format(format.NameFormat + "_Image_{0}." + format.FileFormatExtension, i);
						var size = new System.Drawing.Size(format.Width,
						                                   format.Height);
						AddImageReference(rci, f, fn, size, "Thumbnail", ts, useFileNamesForUnivoqueComparation);
						// The same flag is set on every iteration, so any image in the list marks
						// the item to show its carousel.
						rci.ExtendedProperties["showCarouselOnTop"] = "1";
					}
				}
				else
				{
					if (_log.IsDebugEnabled) _log.Debug("File IS A REFERENCE: " + f);
					// Non-image files are stored unchanged, without resampling.
					AddFileReference(rci, f, useFileNamesForUnivoqueComparation);
				}
			}
		}

		/// <summary>
		///		Adds a file to an RCI, by doing its best guess about the actual type of content in the file
		/// </summary>
		public static void AddFileReference(this MITEBEX_RelationalContentItem rci, Classes.IO.MITEBEX_FileDescriptor fileDescriptor)
		{
			// Delegates with value matching switched on.
			AddFileReference(rci, fileDescriptor, true);
		}

		/// <summary>
		///		Adds a file to an RCI, by doing its best guess about the actual type of content in the file
		/// </summary>
		public static void AddFileReference(this MITEBEX_RelationalContentItem rci, Classes.IO.MITEBEX_FileDescriptor fileDescriptor, bool useFileNamesForUnivoqueComparation)
		{
			// Requires an item and a descriptor that has a value, otherwise it throws.
			if (rci == null)
			{
				throw new Utils.MITEBEX_ArgumentNullException(3949485234111L, "rci", "Cannot add a file reference to a null relational content item");
			}
			if (fileDescriptor == null || !fileDescriptor.HasValue)
			{
				throw new Utils.MITEBEX_ArgumentException(14565887934L, "fileDescriptor", "Cannot add a file reference to '" + rci + "' without a valid file descriptor");
			}
			var ms = new System.IO.MemoryStream(fileDescriptor.Value);
			// The raw bytes are saved under the descriptor's ShortName. Codes that do not resolve
			// to web file system resources are skipped silently, with no warning logged.
			var resourceCodes = rci.CreatorFactory.Source.SaveResource(rci.Code, new Classes.Codes.MITEBEX_StringCode(fileDescriptor.ShortName), ms);
			foreach (var resourceCode in resourceCodes)
			{
				var savedResource = rci.CreatorFactory.Source.FindResourceByCode(rci.Code, resourceCode, false);
				if (savedResource != null)
				{
					var webFSResource = savedResource as Classes.DataSource.MITEBEX_WebFSResource;
					if (webFSResource != null)
					{
						var basePath = webFSResource.UriPath.ToString();
						MITEBEX_IContentItemReference reference = null;
						// As in AddImageReference, turning matching off always creates a new
						// reference.
						if (useFileNamesForUnivoqueComparation)
							reference = rci.ReferencesList.Where(r => r.Value == basePath).FirstOrDefault();
						bool isNew = true;
						if (reference == null)
						{
							// A new reference is created without a type, and an existing one only
							// has its Name changed.
							reference = new MITEBEX_ContentItemReference(rci,
							                                         webFSResource.FilePath.Name,
							                                         basePath);
						}
						else
						{
							isNew = false;
							reference.Name = webFSResource.FilePath.Name;
						}
						// Called for new and matched references alike, after Name and Value are
						// final.
						reference.SetTypeByValueAsFileName();
						reference.ExtendedMetadata = fileDescriptor.ToXmlDomNoValue();
						// Only a new reference is added, because a matched one is already in the
						// list.
						if (isNew)
							rci.ReferencesList.Add(reference);
					}
				}
			}
		}
	}
}
