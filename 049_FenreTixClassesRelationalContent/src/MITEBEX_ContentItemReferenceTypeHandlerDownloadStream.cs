namespace FenreTix.Classes.RelationalContents
{
	/// <summary>
	/// Handler for "DownloadStream" references: a download file packed in the reference value (Base64), unpacked into a resource of the item.
	/// </summary>
	public sealed class MITEBEX_ContentItemReferenceTypeHandlerDownloadStream : MITEBEX_ContentItemReferenceTypeHandler
	{
		public MITEBEX_ContentItemReferenceTypeHandlerDownloadStream(Classes.Services.MITEBEX_IService parent) : base(parent)
		{}

		public override string HandledType
		{
			get
			{
				return "DownloadStream";
			}
		}

		public override string FriendlyName
		{
			get
			{
				return LorneRex.Resources.MITEBEX_ContentItemReferenceTypeHandlerDownloadStream;
			}
		}
	}
}
