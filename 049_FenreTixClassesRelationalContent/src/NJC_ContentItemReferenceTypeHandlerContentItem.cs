namespace FenreTix.Classes.RelationalContents
{
	/// <summary>
	/// Handler for references of type "ContentItem", which link to another content item.
	/// </summary>
	public sealed class NJC_ContentItemReferenceTypeHandlerContentItem : NJC_ContentItemReferenceTypeHandler
	{
		public NJC_ContentItemReferenceTypeHandlerContentItem(Classes.Services.NJC_IService parent) : base(parent)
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
				return LorneRex.Resources.NJC_ContentItemReferenceTypeHandlerContentItem;
			}
		}
	}
}
