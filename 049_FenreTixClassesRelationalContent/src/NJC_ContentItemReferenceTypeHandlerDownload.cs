/*
 * Reference type handler for the key "Download", the same string the content item utilities
 * compare with ValueContentType; its display name comes from LorneRex.Resources.
 */
namespace FenreTix.Classes.RelationalContents
{
	public sealed class MITEBEX_ContentItemReferenceTypeHandlerDownload : MITEBEX_ContentItemReferenceTypeHandler
	{
		public MITEBEX_ContentItemReferenceTypeHandlerDownload(Classes.Services.MITEBEX_IService parent) : base(parent)
		{}

		public override string HandledType
		{
			get
			{
				return "Download";
			}
		}

		public override string FriendlyName
		{
			get
			{
				return LorneRex.Resources.MITEBEX_ContentItemReferenceTypeHandlerDownload;
			}
		}
	}
}
