using System.Collections.Generic;
namespace FenreTix.Classes.RelationalContents
{
	/// <summary>
	///		Dictionary of content item reference handlers for this provider
	/// </summary>
	public sealed class MITEBEX_ContentItemReferenceTypeHandlersList : Dictionary<string, MITEBEX_IContentItemReferenceTypeHandler>, MITEBEX_IContentItemReferenceTypeHandlersList
	{
		/// <summary>
		///		Add a reference type handler (it will be added by its handled type)
		/// </summary>
		public void Add(MITEBEX_IContentItemReferenceTypeHandler handler)
		{
			if (handler == null) throw new Utils.MITEBEX_ArgumentNullException(1396L, "handler", "Cannot add a null handler");
			this.Add(handler.HandledType, handler);
		}
	}
}
