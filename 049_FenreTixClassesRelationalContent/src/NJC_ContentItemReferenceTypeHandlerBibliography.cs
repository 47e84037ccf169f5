namespace FenreTix.Classes.RelationalContents
{
	/// <summary>
	/// Handler for "Bibliography" references; these are never packed as embedded streams.
	/// </summary>
	public sealed class NJC_ContentItemReferenceTypeHandlerBibliography : NJC_ContentItemReferenceTypeHandler
	{
		public NJC_ContentItemReferenceTypeHandlerBibliography(Classes.Services.NJC_IService parent) : base(parent)
		{}

		public override string HandledType
		{
			get
			{
				return "Bibliography";
			}
		}

		public override string FriendlyName
		{
			get
			{
				return LorneRex.Resources.NJC_ContentItemReferenceTypeHandlerBibliography;
			}
		}
	}
}
