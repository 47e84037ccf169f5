/*
 * Plain data holder for everything needed to generate a new sync-tool client: account credentials
 * and recovery question, company registry data, warehouse, shop customer, cash register, target
 * database, folder paths and sectional. The validation context owns one instance and checks only
 * some of these properties. The WarehouseAlreadyExists and ShopCustomerAlreadyExists flags decide
 * which fields of those groups are required there.
 */
using System;


namespace Due.SyncTool
{
    public class Due_SyncToolNewClientGenerationContextInfo
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }

        public string CompanyFullName { get; set; }
        public string CompanyAddress { get; set; }
        public string CompanyZIP { get; set; }
        public string CompanyCity { get; set; }
        public string CompanyProvince { get; set; }
        public string CompanyBusinessCode { get; set; }
        public string CompanyFiscalCode { get; set; }
        public string CompanyTelephone { get; set; }
        public string CompanyFax { get; set; }
        public string CompanyWebSite { get; set; }
        public string CompanyEmail { get; set; }

        public string WarehouseName { get; set; }
        public string WarehouseCode { get; set; }

        public string ShopCustomerFullName1 { get; set; }
        public string ShopCustomerFullName2 { get; set; }
        public string ShopCustomerNotes { get; set; }
        public string ShopCustomerCurrency { get; set; }
        /// <summary>
        /// Nullable, so an unset language can be told apart from a language with id zero.
        /// </summary>
        public int? ShopCustomerLanguageId { get; set; }
        public string ShopCustomerCode { get; set; }
        public string ShopCustomerVATCode { get; set; }

        public string CashRegisterDescription { get; set; }

        public string DatabaseServerAddress { get; set; }
        public string DatabaseName { get; set; }
        public string DatabaseUsername { get; set; }
        public string DatabasePassword { get; set; }
        public string DatabaseModelName { get; set; }
        public string DownloadLocationFolderPath { get; set; }
        public string ServerBackupFolderPath { get; set; }
        /// <summary>
        /// These flags decide whether validation treats the matching item as one to look up or one
        /// to create.
        /// </summary>
        public bool WarehouseAlreadyExists { get; set; }
        public bool ShopCustomerAlreadyExists { get; set; }
        public bool CashRegisterAlreadyExists { get; set; }

        public string ExclusionSchemasCsv { get; set; }

        public bool SectionalAlreadyExists { get; set; }
        public string SectionalAccountancyCode { get; set; }
        public string SectionalName { get; set; }

        public override string ToString()
        {
            // The text is built by a reflection helper over this instance, with
            // Environment.NewLine between entries.
            return Due.Utils.Due_ReflectionUtils.GetReflectionDescription(this, false, string.Empty, Environment.NewLine);
        }
    }
}
