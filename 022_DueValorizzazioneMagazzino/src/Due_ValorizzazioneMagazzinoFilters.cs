/*
 * Keeps the search filters in a Hashtable under fixed string keys and exposes typed properties
 * over them. When a key is absent, each getter returns a default: -1 for ids, an empty string for
 * text, and DateTime.Now for the date. The GUI writes these same values for fields the user left
 * unset. HasFilters counts any id at or above zero, or any non-empty text, as a set filter.
 */
using System;
using System.Collections;
using Due.Utils;

namespace Due.ValorizzazioneMagazzino
{
    public class Due_ValorizzazioneMagazzinoFilters : Hashtable
    {
        public Due_ValorizzazioneMagazzinoFilters()
        {
        }
        /// <summary>
        /// Copies the entries of an existing table, so the same string keys are read by the
        /// properties.
        /// </summary>
        public Due_ValorizzazioneMagazzinoFilters(Hashtable ht) : base(ht)
        {
        }
        public DateTime Date
        {
            // With no date stored, each read returns the current time again, so two reads can
            // differ.
            get { return this.SafeGet<DateTime>("date", DateTime.Now); }
            set { this["date"] = value; }
        }
        public string Barcode
        {
            get { return this.SafeGet<string>("barcode", string.Empty); }
            set { this["barcode"] = value; }
        }
        public int FamilyId
        {
            get { return this.SafeGet<int>("familyId", -1); }
            set { this["familyId"] = value; }
        }
        public int SubFamilyId
        {
            get { return this.SafeGet<int>("subFamilyId", -1); }
            set { this["subFamilyId"] = value; }
        }
        public int CategoryId
        {
            get { return this.SafeGet<int>("categoryId", -1); }
            set { this["categoryId"] = value; }
        }
        public int SubcategoryId
        {
            get { return this.SafeGet<int>("subcategoryId", -1); }
            set { this["subcategoryId"] = value; }
        }
        public string Annuality
        {
            get { return this.SafeGet<string>("annuality", string.Empty); }
            set { this["annuality"] = value; }
        }
        public string Periodicity
        {
            get { return this.SafeGet<string>("periodicity", string.Empty); }
            set { this["periodicity"] = value; }
        }
        public int WarehouseId
        {
            get { return this.SafeGet<int>("warehouseId", -1); }
            set { this["warehouseId"] = value; }
        }
        public long ProductCreatorId
        {
            get { return this.SafeGet<long>("productCreatorId", -1); }
            set { this["productCreatorId"] = value; }
        }
        public int ProductProviderId
        {
            get { return this.SafeGet<int>("productProviderId", -1); }
            set { this["productProviderId"] = value; }
        }
        public bool HasFilters
        {
            // Date is left out, so a table holding only a date gives false. Example: FamilyId 0
            // counts because 0 >= 0, while all ids at -1 with empty strings give false.
            get { return this.Barcode.HasContent() || this.FamilyId >= 0 || this.SubFamilyId >= 0 || this.CategoryId >= 0 || this.SubcategoryId >= 0 || this.Annuality.HasContent() || this.Periodicity.HasContent() || this.WarehouseId >= 0 || this.ProductCreatorId >= 0 || this.ProductProviderId >= 0; }
        }
    }
}
