using System.Web;
using log4net;
using System.Web.Security;
using System.Web.UI.WebControls;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;

namespace FenreTix.Classes.Web
{
    /// <summary>
    /// Extends a site map menu: every item bound to the menu is checked, and an item whose
    /// visibility conditions fail is removed from its parent (or from the menu).
    /// </summary>
    public abstract class MITEBEX_BaseVisibilityMenuExtender : MITEBEX_Service
    {
        protected static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_BaseVisibilityMenuExtender));

        /// <summary>The identity of the request the menu is rendered for.</summary>
        protected readonly MITEBEX_IIdentityProfile _identity;

        protected MITEBEX_BaseVisibilityMenuExtender(MITEBEX_IService ownerSSS, bool enabled, HttpContext context)
            : base(ownerSSS)
        {
            Enabled = enabled;
            _identity = GetIdentity(ownerSSS, context);
        }

        internal static MITEBEX_IIdentityProfile GetIdentity(MITEBEX_IService ownerSSS, HttpContext context)
        {
            if (context == null || context.User == null || !context.User.Identity.IsAuthenticated)
                return MITEBEX_IdentityProfile.CreateAnonymousUser();
            MITEBEX_IRoleSubSystem roles = ownerSSS != null ? ownerSSS.FindService<MITEBEX_IRoleSubSystem>() : null;
            return new MITEBEX_IdentityProfile(context.User.Identity.Name, roles != null ? roles.Provider : (Roles.Enabled ? Roles.Provider : null));
        }

        public override string Name
        {
            get { return GetType().Name; }
        }

        /// <summary>False leaves the menu as it is.</summary>
        public bool Enabled { get; set; }

        /// <summary>Starts checking the items the menu binds.</summary>
        public void Extend(Menu menu)
        {
            menu.MenuItemDataBound += (sender, e) =>
            {
                if (Enabled)
                    MenuItemDataBound(sender, e.Item, _identity);
            };
        }

        /// <summary>Removes the item when its visibility conditions fail.</summary>
        protected virtual void MenuItemDataBound(object sender, MenuItem e, MITEBEX_IIdentityProfile identity)
        {
            if (CheckVisibilityConditions(e, null))
                return;
            if (e.Parent != null)
                e.Parent.ChildItems.Remove(e);
            else if (sender is Menu)
                ((Menu)sender).Items.Remove(e);
        }

        /// <summary>True when the item may be shown; <paramref name="argument"/> is what the item shows (may be null).</summary>
        protected abstract bool CheckVisibilityConditions(MenuItem e, object argument);
    }
}
