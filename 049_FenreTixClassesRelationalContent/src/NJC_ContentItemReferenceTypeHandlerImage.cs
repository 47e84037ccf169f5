/*
 * Reference type handler for the key "Image", the same string the content item utilities compare
 * with ValueContentType; its display name comes from LorneRex.Resources.
 */
namespace FenreTix.Classes.RelationalContents
{
	public sealed class MITEBEX_ContentItemReferenceTypeHandlerImage : MITEBEX_ContentItemReferenceTypeHandler
	{
		public MITEBEX_ContentItemReferenceTypeHandlerImage(Classes.Services.MITEBEX_IService parent) : base(parent)
		{}

		public override string HandledType
		{
			get
			{
				return "Image";
			}
		}

		public override string FriendlyName
		{
			get
			{
				return LorneRex.Resources.MITEBEX_ContentItemReferenceTypeHandlerImage;
			}
		}
	}
}
