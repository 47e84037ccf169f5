namespace FenreTix.Classes.Security
{
    /// <summary>
    /// Who a request or an operation runs as: the user name and the roles it holds.
    /// </summary>
    public interface MITEBEX_IIdentityProfile
    {
        /// <summary>The user name.</summary>
        string Username { get; }
        /// <summary>Same as the user name: the code the identity is recorded under (authors, owners).</summary>
        string CodeString { get; }
        /// <summary>The readable name of the identity.</summary>
        string Name { get; }
        /// <summary>The roles the user holds.</summary>
        string[] Roles { get; }
    }
}
