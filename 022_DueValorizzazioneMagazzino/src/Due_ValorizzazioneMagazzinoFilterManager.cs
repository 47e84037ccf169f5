/*
 * Supplies new Due_EntitiesDM data models, through its base provider, to the filter GUI.
 */
using Due.Data;

namespace Due.ValorizzazioneMagazzino
{
    public class Due_ValorizzazioneMagazzinoFilterManager : Due_EntitiesBaseProvider<Due_EntitiesDM>
    {
        public Due_ValorizzazioneMagazzinoFilterManager()
        {
        }
    }
}
