/*
 * Reference type handler for the key "Thumbnail", the same string the content item utilities
 * compare with ValueContentType; its display name comes from LorneRex.Resources.
 */
namespace FenreTix.Classes.RelationalContents
{
	public sealed class MITEBEX_ContentItemReferenceTypeHandlerThumbnail : MITEBEX_ContentItemReferenceTypeHandler
	{
		public MITEBEX_ContentItemReferenceTypeHandlerThumbnail(Classes.Services.MITEBEX_IService parent) : base(parent)
		{}

		public override string HandledType
		{
			get
			{
				return "Thumbnail";
			}
		}

		public override string FriendlyName
		{
			get
			{
				return LorneRex.Resources.MITEBEX_ContentItemReferenceTypeHandlerThumbnail;
			}
		}
	}
}
