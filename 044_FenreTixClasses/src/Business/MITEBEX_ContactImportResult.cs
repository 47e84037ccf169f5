/*
 * Pairs an imported contact's item handler with whether the import created it.
 */
using FenreTix.Classes.DesignPatterns.Provider;

namespace FenreTix.Classes.Business
{
    public class MITEBEX_ContactImportResult
    {
        public bool CreatedAsNew { get; set; }

        public MITEBEX_IItemHandler Item { get; set; }
    }
}
