/*
 * Pairs one item handler for a product with an array of handlers for its presenters, as settable
 * properties with no logic.
 */
namespace FenreTix.Classes.Products
{
    using FenreTix.Classes.Codes;
    using FenreTix.Classes.DesignPatterns.Provider;

    public sealed class MITEBEX_MultiCultureProductAsset
    {
        public FenreTix.Classes.DesignPatterns.Provider.MITEBEX_IItemHandler ProductHandler { get; set; }
        public MITEBEX_IItemHandler[] PresentersHandlers { get; set; }

    }
}
