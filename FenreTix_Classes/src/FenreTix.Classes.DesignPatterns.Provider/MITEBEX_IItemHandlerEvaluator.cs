namespace FenreTix.Classes.DesignPatterns.Provider
{
    /// <summary>
    /// The evaluator a provider attaches to the item handlers it hands out (kept by the handler).
    /// </summary>
    public interface MITEBEX_IItemHandlerEvaluator
    {
    }
}
