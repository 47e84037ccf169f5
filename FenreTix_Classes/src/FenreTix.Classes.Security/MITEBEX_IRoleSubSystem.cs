using System.Web.Security;

namespace FenreTix.Classes.Security
{
    /// <summary>
    /// The service that knows the roles of the users, through the site's role provider.
    /// </summary>
    public interface MITEBEX_IRoleSubSystem
    {
        RoleProvider Provider { get; }
    }
}
