namespace FenreTix.Classes.Text
{
    /// <summary>
    /// A list of text substitution rules: <see cref="Apply"/> gives the text with every rule applied.
    /// </summary>
    public interface MITEBEX_ISubstitutionRulesList
    {
        string Apply(string text);
    }
}
