namespace FenreTix.Classes.Products{
	/// <summary>
	/// interfaccia packaging
	/// </summary>
	public interface MITEBEX_IProductPackaging{
		/// <summary>
		/// Fractional quantities are allowed; the unit is in QuantityUnitMeasure.
		/// </summary>
		double QuantityPerPack{get;set;}
		string QuantityUnitMeasure {get;set;}
	}
}
