using System.Web.Security;
using FenreTix.Classes.Services;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// The service that gives the roles of the users, through a role provider (the site's one,
    /// System.Web.Security.Roles.Provider, when the site enables roles).
    /// </summary>
    public class MITEBEX_RoleSubSystem : MITEBEX_Service, MITEBEX_IRoleSubSystem
    {
        private readonly RoleProvider _provider;

        public MITEBEX_RoleSubSystem(MITEBEX_IService parent, RoleProvider provider)
            : base(parent)
        {
            _provider = provider;
        }

        public override string Name
        {
            get { return "Roles sub system"; }
        }

        public RoleProvider Provider
        {
            get { return _provider; }
        }
    }
}
