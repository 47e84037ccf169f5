namespace FenreTix.Classes.RelationalContents
{
	/// <summary>
	/// Handler for "Download" references, which pack and unpack as "DownloadStream".
	/// </summary>
	public sealed class NJC_ContentItemReferenceTypeHandlerDownload : NJC_ContentItemReferenceTypeHandler
	{
		public NJC_ContentItemReferenceTypeHandlerDownload(Classes.Services.NJC_IService parent) : base(parent)
		{}

		public override string HandledType
		{
			get
			{
				return "Download";
			}
		}

		public override string FriendlyName
		{
			get
			{
				return LorneRex.Resources.NJC_ContentItemReferenceTypeHandlerDownload;
			}
		}
	}
}
