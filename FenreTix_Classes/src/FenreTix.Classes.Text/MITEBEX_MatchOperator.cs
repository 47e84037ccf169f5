namespace FenreTix.Classes.Text
{
    /// <summary>
    /// How the words of a search combine: all of them must be found (AND), any of them (OR), or
    /// all of them as whole words.
    /// </summary>
    public enum MITEBEX_MatchOperator
    {
        MatchOpAnd = 0,
        AND = MatchOpAnd,
        DemandsAll = MatchOpAnd,
        MatchOpOr = 1,
        OrLogicalOperator = MatchOpOr,
        LikeWholeWords = 2
    }
}
