/*
 * Reference type handler that reports the fixed type key "ContentItem" and reads its display name
 * from the LorneRex.Resources entry of the same name.
 */
namespace FenreTix.Classes.RelationalContents
{
	public sealed class MITEBEX_ContentItemReferenceTypeHandlerContentItem : MITEBEX_ContentItemReferenceTypeHandler
	{
		public MITEBEX_ContentItemReferenceTypeHandlerContentItem(Classes.Services.MITEBEX_IService parent) : base(parent)
		{}

		public override string HandledType
		{
			get
			{
				return "ContentItem";
			}
		}

		public override string FriendlyName
		{
			get
			{
				return LorneRex.Resources.MITEBEX_ContentItemReferenceTypeHandlerContentItem;
			}
		}
	}
}
