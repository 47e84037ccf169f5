using FenreTix.Classes.Codes;
using FenreTix.Classes.DesignPatterns.Factory;

namespace FenreTix.Classes.DesignPatterns.Provider
{
    /// <summary>
    /// The container a provider hands an item out in: it holds the item and how it is cached.
    /// </summary>
    public interface MITEBEX_IItemHandler
    {
        /// <summary>The item.</summary>
        MITEBEX_IFactoryGeneratedObject DynamicReference { get; }
        /// <summary>The code of the item.</summary>
        MITEBEX_ICode Code { get; }
        /// <summary>The factory that built the item.</summary>
        MITEBEX_IAbstractFactory CreatorFactory { get; }
        /// <summary>The provider that handed the item out (null for a container not built by a provider).</summary>
        MITEBEX_IProvider CreatorProvider { get; }
        MITEBEX_CacheBehaviour CacheBehaviour { get; }
        MITEBEX_IItemHandlerEvaluator Evaluator { get; }
    }
}
