namespace FenreTix.Classes.RelationalContents
{
	/// <summary>
	/// Handler for "Image" references; only these get thumbnails when unpacked.
	/// </summary>
	public sealed class NJC_ContentItemReferenceTypeHandlerImage : NJC_ContentItemReferenceTypeHandler
	{
		public NJC_ContentItemReferenceTypeHandlerImage(Classes.Services.NJC_IService parent) : base(parent)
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
				return LorneRex.Resources.NJC_ContentItemReferenceTypeHandlerImage;
			}
		}
	}
}
