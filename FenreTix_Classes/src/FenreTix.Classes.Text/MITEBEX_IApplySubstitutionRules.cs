namespace FenreTix.Classes.Text
{
    /// <summary>
    /// An object whose texts can be rewritten by a list of substitution rules.
    /// </summary>
    public interface MITEBEX_IApplySubstitutionRules
    {
        void ApplySubstitutionRules(MITEBEX_ISubstitutionRulesList rules);
    }
}
