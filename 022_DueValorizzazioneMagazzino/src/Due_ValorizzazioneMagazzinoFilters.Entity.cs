namespace Due.ValorizzazioneMagazzino {
	using System;

	using Due.Utils;
	using Due.Events;
	using Due.Sys;
	using Due.Data;

	/// <summary>
	/// Filters for warehouse data valorization
	/// </summary>
	public class Due_ValorizzazioneMagazzinoFilters : Due_Entity {

		/// <summary>
		/// Gets or sets the date of the search
		/// </summary>
		/// <value>The search date.</value>
		public DateTime Date {
			// The cast unboxes whatever the indexer stored under "Date", so an unset or
			// non-DateTime value throws here rather than yielding a default.
			get { return (DateTime)this["Date"]; }
			set { this["Date"] = value; }
		}

		/// <summary>
		/// The optional barcode of the item to process
		/// </summary>
		public string Barcode {
			get { return (string)this["Barcode"]; }
			set { this["Barcode"] = value; }
		}

		/// <summary>
		/// The optional FamilyId of the item to process
		/// </summary>
		public int FamilyId {
			// The manager sends this only when it is zero or more, so a negative value such as -1
			// means no family filter.
			get { return (int)this["FamilyId"]; }
			set { this["FamilyId"] = value; }
		}

		/// <summary>
		/// The optional SubFamilyId of the item to process
		/// </summary>
		public int SubFamilyId {
			get { return (int)this["SubFamilyId"]; }
			set { this["SubFamilyId"] = value; }
		}

		/// <summary>
		/// The optional CategoryId of the item to process
		/// </summary>
		public int CategoryId {
			get { return (int)this["CategoryId"]; }
			set { this["CategoryId"] = value; }
		}

		/// <summary>
		/// The optional SubcategoryId of the item to process
		/// </summary>
		public int SubcategoryId {
			// The stored key is "SubCategoryId" with a capital C, unlike the property name, so
			// code reading the indexer directly must use that spelling.
			get { return (int)this["SubCategoryId"]; }
			set { this["SubCategoryId"] = value; }
		}

		/// <summary>
		/// The optional Annuality of the item to process
		/// </summary>
		public string Annuality {
			get { return (string)this["Annuality"]; }
			set { this["Annuality"] = value; }
		}

		/// <summary>
		/// The optional Periodicity of the item to process
		/// </summary>
		public string Periodicity {
			get { return (string)this["Periodicity"]; }
			set { this["Periodicity"] = value; }
		}

		/// <summary>
		/// The optional company warehouse ID of the item to process
		/// </summary>
		public int WarehouseId {
			get { return (int)this["WarehouseId"]; }
			set { this["WarehouseId"] = value; }
		}

		/// <summary>
		/// The optional manufacturer of the item to process
		/// </summary>
		public long ProductCreatorId {
			// This filter is a long, unlike the other ids, and the manager passes it as Int64, so
			// the cast fails if an int was stored under this key.
			get { return (long)this["ProductCreatorId"]; }
			set { this["ProductCreatorId"] = value; }
		}

		/// <summary>
		/// The optional provider of the item to process
		/// </summary>
		public int ProductProviderId {
			get { return (int)this["ProductProviderId"]; }
			set { this["ProductProviderId"] = value; }
		}
	}
}
