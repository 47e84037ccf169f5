namespace Due.ValorizzazioneMagazzino
{
	using Due.Windows.Wpf;
	using System.Windows.Controls;


	//------------------------------------------------------------------------------
	public class Due_DiscardedItemsColumnsGenerator :
		Due_ColumnsGenerator< Due_WarehouseValorizationDiscardedItem >
	{
		//------------------------------------------------------------------------------
		public Due_DiscardedItemsColumnsGenerator() : base()
		{
		}
	}
}
