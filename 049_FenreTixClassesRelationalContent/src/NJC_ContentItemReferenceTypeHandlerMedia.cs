namespace FenreTix.Classes.RelationalContents
{
	/// <summary>
	/// Handler for "Media" references, which pack and unpack as "MediaStream".
	/// </summary>
	public sealed class NJC_ContentItemReferenceTypeHandlerMedia : NJC_ContentItemReferenceTypeHandler
	{
		public NJC_ContentItemReferenceTypeHandlerMedia(Classes.Services.NJC_IService parent) : base(parent)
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
				return LorneRex.Resources.NJC_ContentItemReferenceTypeHandlerMedia;
			}
		}
	}
}
