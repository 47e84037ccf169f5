namespace FenreTix.Classes.RelationalContents
{
	/// <summary>
	/// Handler for "ImageStream" references: an image packed in the reference value (Base64), unpacked into a resource of the item.
	/// </summary>
	public sealed class MITEBEX_ContentItemReferenceTypeHandlerImageStream : MITEBEX_ContentItemReferenceTypeHandler
	{
		public MITEBEX_ContentItemReferenceTypeHandlerImageStream(Classes.Services.MITEBEX_IService parent) : base(parent)
		{}

		public override string HandledType
		{
			get
			{
				return "ImageStream";
			}
		}

		public override string FriendlyName
		{
			get
			{
				return LorneRex.Resources.MITEBEX_ContentItemReferenceTypeHandlerImageStream;
			}
		}
	}
}
