/*
 * Empty provider over the shared entities data model that adds no members of its own.
 */
using Due.Data;

namespace Due.EasyPOS
{
    public class Due_BaseEasyPOSManager : Due_EntitiesBaseProvider<Due_EntitiesDM>
    {
    }
}
