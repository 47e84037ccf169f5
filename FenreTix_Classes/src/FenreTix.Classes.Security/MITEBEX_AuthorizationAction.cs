namespace FenreTix.Classes.Security
{
    /// <summary>
    /// The outcome of an authorization rule.
    /// </summary>
    public enum MITEBEX_AuthorizationAction
    {
        /// <summary>The rule says nothing: the access is not granted.</summary>
        None = 0,
        /// <summary>The access is granted.</summary>
        Allow,
        /// <summary>The access is granted by this rule, but the other rules must still be examined.</summary>
        Allow_ExitAndForceOtherRulesExamination,
        /// <summary>The access is granted and no other rule can deny it.</summary>
        PERMIT,
        /// <summary>The access is denied.</summary>
        DENY
    }
}
