/*
 * Shared static slot; a non-null value stops the filter GUI from starting searches.
 */
namespace Due.ValorizzazioneMagazzino
{
    public class Due_ValorizzazioneMagazzinoGlobalEnvironment
    {
        public static object CurrentWorkingOperation { get; set; }
    }
}
