using System.Web;
using System.Web.UI.WebControls;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;

namespace FenreTix.Classes.Web
{
    /// <summary>
    /// Extends a site map path: its item events are handed to the extender.
    /// </summary>
    public abstract class MITEBEX_SiteMapPathExtender : MITEBEX_Service
    {
        /// <summary>The identity of the request the path is rendered for.</summary>
        protected readonly MITEBEX_IIdentityProfile _identity;

        protected MITEBEX_SiteMapPathExtender(MITEBEX_IService ownerSSS, bool enabled, HttpContext context)
            : base(ownerSSS)
        {
            Enabled = enabled;
            _identity = MITEBEX_BaseVisibilityMenuExtender.GetIdentity(ownerSSS, context);
        }

        public override string Name
        {
            get { return GetType().Name; }
        }

        /// <summary>False leaves the path as it is.</summary>
        public bool Enabled { get; set; }

        /// <summary>Starts handling the events of the path.</summary>
        public void Extend(SiteMapPath path)
        {
            path.ItemCreated += (sender, e) => { if (Enabled) ItemCreated(sender, e.Item); };
            path.ItemDataBound += (sender, e) => { if (Enabled) ItemDataBound(sender, e.Item); };
            path.PreRender += (sender, e) => { if (Enabled) ItemPreRender(sender); };
        }

        protected abstract void ItemCreated(object sender, SiteMapNodeItem item);
        protected abstract void ItemDataBound(object sender, SiteMapNodeItem item);
        protected abstract void ItemPreRender(object sender);
    }
}
