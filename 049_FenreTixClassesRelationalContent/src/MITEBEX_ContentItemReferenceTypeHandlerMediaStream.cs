namespace FenreTix.Classes.RelationalContents
{
	/// <summary>
	/// Handler for "MediaStream" references: a media file packed in the reference value (Base64), unpacked into a resource of the item.
	/// </summary>
	public sealed class MITEBEX_ContentItemReferenceTypeHandlerMediaStream : MITEBEX_ContentItemReferenceTypeHandler
	{
		public MITEBEX_ContentItemReferenceTypeHandlerMediaStream(Classes.Services.MITEBEX_IService parent) : base(parent)
		{}

		public override string HandledType
		{
			get
			{
				return "MediaStream";
			}
		}

		public override string FriendlyName
		{
			get
			{
				return LorneRex.Resources.MITEBEX_ContentItemReferenceTypeHandlerMediaStream;
			}
		}
	}
}
