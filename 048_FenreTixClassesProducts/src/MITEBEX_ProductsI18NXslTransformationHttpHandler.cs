/*
 * Makes the product XSL handler culture-aware by prefixing the handler code with the request
 * culture and by giving the stylesheet the culture object. The prefixed code keys the stored DOM,
 * the cached output and the compiled transform, so each culture gets its own copies.
 */
using System.Xml.Xsl;
using System.Web;
using System.Web.SessionState;

using log4net;

using FenreTix.Classes.Codes;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;
using FenreTix.Classes.DataSource;

namespace FenreTix.Classes.Products
{
	public abstract class MITEBEX_ProductsI18NXslTransformationHttpHandler
		: MITEBEX_ProductsXslTransformationHttpHandler
		{
			#region Private fields
				static log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MITEBEX_ProductsI18NXslTransformationHttpHandler));
			#endregion

			#region Constructors
				protected MITEBEX_ProductsI18NXslTransformationHttpHandler()
					: base() {}
			#endregion

			#region Protected methods
				protected override MITEBEX_ICode GetCode(HttpContext context)
				{
					System.Globalization.CultureInfo ci = this.GetContextCulture(context);
					// Without a culture the code cannot be built, so the request fails here.
					if (ci == null) { throw new MITEBEX_InvalidOperationException(305692185L, "Cannot get a valid context culture"); }
					// For example, culture "it-IT" and base code "MyHandler" give
					// "it-IT.MyHandler"; ResetCompiledTransform still matches this key because it
					// searches for the plain type name.
					return new MITEBEX_StringCode(ci.Name + "." + base.GetCode(context).Value);
				}

				protected override XsltArgumentList GetTransformationArguments(HttpContext context)
				{
					XsltArgumentList toRet = base.GetTransformationArguments(context);
					// The culture is registered under the "ext:Culture" namespace URI, so the
					// stylesheet can call its members through a prefix bound to that URI.
					toRet.AddExtensionObject("ext:Culture", GetContextCulture(context));
					return toRet;
				}
			#endregion
		}
}
