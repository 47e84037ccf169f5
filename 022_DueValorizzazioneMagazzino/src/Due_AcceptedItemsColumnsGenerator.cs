namespace Due.ValorizzazioneMagazzino
{
	using Due.Windows.Wpf;
	using System.Windows.Controls;


	//------------------------------------------------------------------------------
	public class Due_AcceptedItemsColumnsGenerator :
		Due_ColumnsGenerator< Due_WarehouseValorizationAcceptedItem >
	{
		//------------------------------------------------------------------------------
		public Due_AcceptedItemsColumnsGenerator() : base()
		{
		}
	}
}
