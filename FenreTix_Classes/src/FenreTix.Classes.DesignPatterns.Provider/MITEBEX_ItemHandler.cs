/*
 * Wraps one item together with the cache behaviour and evaluator it was handed out with. Code and
 * CreatorFactory are read from the item on each access, so they follow later changes to the item.
 * The static helpers accept null containers and containers without an item.
 */
using System.Linq;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DesignPatterns.Factory;

namespace FenreTix.Classes.DesignPatterns.Provider
{
    /// <summary>
    /// The container of an item built by a factory.
    /// </summary>
    public class MITEBEX_ItemHandler : MITEBEX_IItemHandler
    {
        private readonly MITEBEX_IFactoryGeneratedObject _item;

        public MITEBEX_ItemHandler(MITEBEX_IFactoryGeneratedObject item, MITEBEX_CacheBehaviour cacheBehaviour, MITEBEX_IItemHandlerEvaluator evaluator)
        {
            _item = item;
            // The back-link is set only for items deriving from MITEBEX_FactoryGeneratedObject.
            // Wrapping the same item again points it at the newest handler.
            MITEBEX_FactoryGeneratedObject o = item as MITEBEX_FactoryGeneratedObject;
            if (o != null)
                o.ParentItemHandler = this;
            CacheBehaviour = cacheBehaviour;
            Evaluator = evaluator;
        }

        public MITEBEX_IFactoryGeneratedObject DynamicReference
        {
            get { return _item; }
        }

        public MITEBEX_ICode Code
        {
            // For MITEBEX_FactoryGeneratedObject items, the Code getter creates a code when none
            // is set, so the result is null only when there is no item.
            get { return _item != null ? _item.Code : null; }
        }

        public MITEBEX_IAbstractFactory CreatorFactory
        {
            get { return _item != null ? _item.CreatorFactory : null; }
        }

        public MITEBEX_CacheBehaviour CacheBehaviour { get; private set; }

        /// <summary>
        /// MITEBEX_Provider sets this in its object initializers; handlers built elsewhere keep
        /// null.
        /// </summary>
        public MITEBEX_IProvider CreatorProvider { get; internal set; }

        public MITEBEX_IItemHandlerEvaluator Evaluator { get; private set; }

        /// <summary>True when the container is there and holds an item.</summary>
        public static bool SafeCheck(MITEBEX_IItemHandler container)
        {
            return container != null && container.DynamicReference != null;
        }

        /// <summary>A description of the container for messages ("null" when there is none).</summary>
        public static string ToString(MITEBEX_IItemHandler container)
        {
            if (container == null)
                return "null";
            if (container.DynamicReference == null)
                return "empty container";
            // For example, this gives "Foo ABC" for a Foo item with code "ABC", and "Foo " with a
            // trailing space when the code is null.
            return container.DynamicReference.GetType().Name + " " + (container.Code != null ? container.Code.Value : string.Empty);
        }

        /// <summary>The items the containers hold, as <typeparamref name="T"/> (null for a null array).</summary>
        public static T[] UnwrapContainersArray<T>(MITEBEX_IItemHandler[] containers)
        {
            if (containers == null)
                return null;
            // Null and empty containers are dropped, so the result can be shorter than the input.
            // An item that is not a T throws InvalidCastException.
            return containers.Where(SafeCheck).Select(c => (T)c.DynamicReference).ToArray();
        }

        public override string ToString()
        {
            // Delegates to the static helper so both forms give the same text.
            return ToString(this);
        }
    }
}
