namespace FenreTix.Classes.RelationalContents
{
	/// <summary>
	/// Handler for references whose type string is "Thumbnail", the type given to generated image
	/// resamples.
	/// </summary>
	public sealed class NJC_ContentItemReferenceTypeHandlerThumbnail : NJC_ContentItemReferenceTypeHandler
	{
		public NJC_ContentItemReferenceTypeHandlerThumbnail(Classes.Services.NJC_IService parent) : base(parent)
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
				return LorneRex.Resources.NJC_ContentItemReferenceTypeHandlerThumbnail;
			}
		}
	}
}
