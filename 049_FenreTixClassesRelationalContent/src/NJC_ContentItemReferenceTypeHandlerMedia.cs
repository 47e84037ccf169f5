/*
 * Reference type handler for the key "Media", the same string the content item utilities compare
 * with ValueContentType; its display name comes from LorneRex.Resources.
 */
namespace FenreTix.Classes.RelationalContents
{
	public sealed class MITEBEX_ContentItemReferenceTypeHandlerMedia : MITEBEX_ContentItemReferenceTypeHandler
	{
		public MITEBEX_ContentItemReferenceTypeHandlerMedia(Classes.Services.MITEBEX_IService parent) : base(parent)
		{}

		public override string HandledType
		{
			get
			{
				return "Media";
			}
		}

		public override string FriendlyName
		{
			get
			{
				return LorneRex.Resources.MITEBEX_ContentItemReferenceTypeHandlerMedia;
			}
		}
	}
}
