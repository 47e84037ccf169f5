/*
 * Serves XML produced by running a subclass-supplied DOM through a server-side XSL stylesheet,
 * with caching at three levels. ProcessRequest first looks for a rendered file stored by the DAL
 * under the handler code and a cache code built from "Xsl" parameters, and writes it unchanged if
 * found. If no file is found, GetData loads the stored DOM or builds it with GetDOM,
 * EnsureCompiledTransform compiles the stylesheet, and RenderCompiledTransform writes the output
 * and saves it as the next cached file. A request with rc=1 clears the compiled transforms, the
 * stored DOM and the cached files before rebuilding. Compiled transforms live in one static
 * dictionary that every handler locks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml;
using System.Xml.Xsl;
using System.IO;

using log4net;

using FenreTix.Classes.Codes;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Security;
using FenreTix.Classes.RelationalContents;
using FenreTix.Classes.RelationalContents.Web;
using FenreTix.Classes.DataSource;

namespace FenreTix.Classes.Products
{
	public abstract class MITEBEX_ProductsXslTransformationHttpHandler 
		: MITEBEX_ProductsBaseHttpHandler
		{
			#region Constructors
				public MITEBEX_ProductsXslTransformationHttpHandler()
					: base() {}
			#endregion

			#region Protected properties
				/// <summary>
				/// The DAL is looked up by the concrete handler's full type name and kept per
				/// handler instance, so each subclass uses its own data layer.
				/// </summary>
				protected MITEBEX_IDAL DAL 
					{ 
						get 
						{
							if (_lazyDAL == null)
							{
								MITEBEX_StringCode dalCode = new MITEBEX_StringCode(GetType().FullName);
								_lazyDAL = this.DALProvider.GetItem(dalCode, null);
								// A missing DAL for this type name is a configuration error, so
								// the property throws instead of returning null.
								if (_lazyDAL == null)
								{ throw new MITEBEX_InvalidOperationException(34577811190L, "Can't find a DAL with key '" + (string)dalCode + "'"); }
							}
	
							return _lazyDAL; 
						} 
					}
			#endregion

			#region Public properties
				/// <summary>
				/// Instances are reused across requests, so instance fields such as the lazy DAL
				/// persist between requests and must not hold per-request data.
				/// </summary>
				public override bool IsReusable { get { return true; } }
			#endregion

			#region Public methods
				public override void ProcessRequest(HttpContext context)
				{
					base.ProcessRequest(context);

					MITEBEX_IIdentityProfile identity = GetIdentity(context);
					MITEBEX_ICode code = GetCode(context);
					MITEBEX_ICode cacheCode = GetCacheCode(context);
					if (code == null)
					{
						context.Response.Clear();
						context.Response.ContentType = "text/xml";
						context.Response.Write("<root>No code specified</root>");
					}

					// Order matters here: transforms and caches are dropped first, then GetData
					// rebuilds the DOM because MustResetCache is still true, then the stylesheet
					// is recompiled before rendering.
					if (MustResetCache(context))
					{
						ResetCompiledTransform(context);
						ResetCache(context, identity, code, cacheCode);
						XmlNode domR = GetData(context);
						EnsureCompiledTransform(context);
						Render(context, domR);
						return;
					}

					// The output saved by an earlier render is found by the same code and cache
					// code and sent without running the transform.
					MITEBEX_FSResource res = DAL.FindResourceByCode(code, cacheCode, false) as MITEBEX_FSResource;
					if (res != null)
					{
						context.Response.Clear();
						context.Response.ContentType = "text/xml";
						context.Response.WriteFile(res.FilePath.FullName);
						return;
					}

					XmlNode dom = GetData(context);
					EnsureCompiledTransform(context);
					Render(context, dom);
				}

				public abstract string GetServerSideXslPath();
			#endregion

			#region Protected methods
				protected abstract XmlDocument GetDOM(HttpContext context);

				protected virtual void ResetCache(HttpContext context, MITEBEX_IIdentityProfile identity, MITEBEX_ICode code, MITEBEX_ICode cacheCode)
				{
					// The stored DOM is deleted only when it exists. The files are then removed
					// from the directory of the resource matching the current cache code, using a
					// pattern such as "*MyHandler*", so cached outputs for other parameter sets
					// and cultures go too. If no resource exists for the current cache code, no
					// files are deleted.
					if (DAL.CheckDataExistence(code, identity)) { DAL.DeleteData(code, identity); }
					MITEBEX_FSResource fsRes = DAL.FindResourceByCode(code, cacheCode, false) as MITEBEX_FSResource;
					if (fsRes != null)
					{
						string regExp = "*" + GetSimpleCode(context) + "*";
						foreach (FileInfo fi in fsRes.FilePath.Directory.GetFiles(regExp))
						{ fi.Delete(); }
					}
				}

				protected virtual string GetSimpleCode(HttpContext context)
				{
					return GetType().Name;
				}

				protected virtual MITEBEX_ICode GetCode(HttpContext context) 
				{
					return new MITEBEX_StringCode(GetType().Name);
				}

				protected MITEBEX_ICode GetCacheCode(HttpContext context) 
				{
					GetTransformationArguments(context);
					// "NEP" remains only when neither the session nor the query string holds an
					// "Xsl" key; otherwise the name is "k=v" pairs joined by "_", e.g.
					// "XslPage=2_XslSort=name".
					string toRet = "NEP"; bool isFirst = true;
					foreach (string k in context.Session.Keys)
					{ 
						if ((k != null) && (k.StartsWith("Xsl")))
						{
							string v = MITEBEX_Utils.SafeCastToString(context.Session[k]);
							if (!isFirst) { toRet += "_"; } else { toRet = string.Empty; }
							toRet += k + "=" + v; isFirst = false;
						}
					}
					// Query-string keys are appended after session keys, so the same key can
					// appear twice, as in "XslPage=1_XslPage=2".
					foreach (string k in context.Request.QueryString.AllKeys)
					{
						if ((k != null) && (k.StartsWith("Xsl")))
						{
							string v = context.Request.QueryString[k];
							if (!isFirst) { toRet += "_"; } else { toRet = string.Empty; }
							toRet += k + "=" + v; isFirst = false;
						}
					}
					toRet = MITEBEX_Utils.GetSafeFileName(toRet);
					
					// Session and query-string parameters both shape the cache name, so differing
					// "Xsl" values get separate cached outputs.
					return new MITEBEX_StringCode(toRet + ".njcrc");
				}

				/// <summary>
				/// A null DOM leaves an empty text/plain response and logs a warning.
				/// </summary>
				private void Render(HttpContext context, XmlNode dom) 
				{
					context.Response.Clear();
					if (dom == null) 
					{ 
						context.Response.ContentType = "text/plain";
						_log.Warn("No DOM loaded"); 
					}
					else 
					{
						context.Response.ContentType = "text/xml";
						RenderCompiledTransform(context, dom);
					}
				}

				protected virtual void ResetCompiledTransform(HttpContext context)
				{
					string sc = GetSimpleCode(context);
					if (_compiledTransforms == null) { return; }
					lock (_compiledTransforms) 
					{
						// The keys are copied first because removing entries while enumerating the
						// dictionary would throw.
						string[] keys = _compiledTransforms.Keys.ToArray();
						foreach (string k in keys)
						{
							if ((k != null) && (k.Contains(sc)))
							{ _compiledTransforms.Remove(k); }
						}
					}
				}

				private void RenderCompiledTransform(HttpContext context, XmlNode dom)
				{
					if (_compiledTransforms == null) { return; }

					// The whole transform runs under the shared lock, so renders from all handlers
					// run one at a time.
					lock (_compiledTransforms) 
					{
						string code = GetCode(context).Value;
						if (code == null) { return; }
						MITEBEX_ICode codec = GetCode(context);
	
						StringBuilder sb = new StringBuilder();
						XmlWriter writer = GetTransformWriter(sb);
						// This throws if EnsureCompiledTransform has not stored a transform under
						// this code first.
						_compiledTransforms[code].Transform(dom, GetTransformationArguments(context), writer);
	
						byte[] outputBytes = Encoding.UTF8.GetBytes(sb.ToString());
						context.Response.OutputStream.Write(outputBytes, 0, outputBytes.Length);

						// The same UTF-8 bytes sent to the client are saved as the cached resource
						// that ProcessRequest later serves directly.
						MemoryStream str = new MemoryStream(outputBytes);
						MITEBEX_ICode cacheCode = GetCacheCode(context);
						DAL.SaveResource(codec, cacheCode, str);
					}
				}

				protected virtual XmlWriter GetTransformWriter(StringBuilder sb)
				{
					XmlWriterSettings settings = GetNewWriterSettings();
					XmlWriter toRet = System.Xml.XmlWriter.Create(sb, settings);
					return toRet;
				}

				protected virtual XsltArgumentList GetTransformationArguments(HttpContext context)
				{
					try
					{
						XsltArgumentList args = new XsltArgumentList();
						foreach (string k in context.Session.Keys)
						{ 
							if ((k != null) && (k.StartsWith("Xsl")))
							{
								string v = MITEBEX_Utils.SafeCastToString(context.Session[k]);
								// Removing before adding lets a query-string value replace a
								// session value with the same name: session XslPage=1 and query
								// XslPage=2 give the stylesheet 2.
								try { args.RemoveParam(k, string.Empty); } catch (Exception e) { _log.Info("GetTransformationArguments(1)", e); }
								args.AddParam(k, string.Empty, v);
							}
						}
	
						foreach (string k in context.Request.QueryString.AllKeys)
						{
							if ((k != null) && (k.StartsWith("Xsl")))
							{
								string v = context.Request.QueryString[k];
								try { args.RemoveParam(k, string.Empty); } catch (Exception e) { _log.Info("GetTransformationArguments(2)", e); }
								args.AddParam(k, string.Empty, v);
							}
						}
	
						return args;
					}
					catch (Exception e)
					{
						_log.Error("GetTransformationArguments", e);
						throw;
					}
				}
			#endregion

			#region Private methods
				private static bool MustResetCache(HttpContext context)
				{ return context.Request["rc"] == "1"; }

				private XmlNode GetData(HttpContext context) 
				{
					MITEBEX_ICode code = GetCode(context);
					MITEBEX_IIdentityProfile identity = GetIdentity(context);

					XmlNode dom = null;
					// A null DOM from GetDOM deletes any stored copy instead of saving it, so the
					// next request calls GetDOM again.
					if (MustResetCache(context) || DAL.CheckDataExistence(code, identity) == false)
					{
						dom = GetDOM(context);

						if (dom != null) 
						{ DAL.SaveData(dom, code, MITEBEX_DataSourceSaveMode.Auto, GetIdentity(context)); }
						else
						{ DAL.DeleteData(code, GetIdentity(context)); }
					} 
					else
					{
						if (_log.IsDebugEnabled) { _log.Debug("Reusing cached DOM"); }
						dom = DAL.LoadData(code, identity);
					}

					return dom;
				}

				private void EnsureCompiledTransform(HttpContext context)
				{
					string code = GetCode(context).Value;
					lock (_compiledTransforms)
					{
						// A transform is compiled when none is stored for the code, when the
						// stored one is null, or on every request when the static caching flag is
						// false.
						if ((!_compiledTransforms.ContainsKey(code)) 
							|| (_compiledTransforms[code] == null)
							|| (_cacheCompiledTransform == false))
						{
							// The stylesheet path is virtual and mapped to a physical file for
							// each compile.
							string xslFilePath = context.Server.MapPath(GetServerSideXslPath());
							XslCompiledTransform compiledTransform = GetNewCompiledTransform();
							compiledTransform.Load(xslFilePath);
							_compiledTransforms[code] = compiledTransform;
						}
					}
				}

				protected virtual XslCompiledTransform GetNewCompiledTransform()
				{
					XslCompiledTransform toRet = new XslCompiledTransform();
					return toRet;
				}

				protected virtual XmlWriterSettings GetNewWriterSettings()
				{
					// Output has no XML declaration and no indentation, and these bytes are what
					// gets cached.
					return new XmlWriterSettings() { OmitXmlDeclaration = true, Indent = false };
				}
			#endregion

			#region Private fields
				private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_ProductsXslTransformationHttpHandler));
				/// <summary>
				/// Static and shared by every subclass and instance, keyed by GetCode values;
				/// access goes through a lock on the dictionary itself.
				/// </summary>
				private static SortedDictionary<string, XslCompiledTransform> _compiledTransforms = new SortedDictionary<string,XslCompiledTransform>();
				private static bool _cacheCompiledTransform = true;
				private MITEBEX_IDAL _lazyDAL = null;
			#endregion
		}
}
