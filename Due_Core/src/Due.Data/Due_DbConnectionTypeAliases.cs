using System.Data.EntityClient;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Due.Data
{
    /// <summary>
    /// Connection kinds the connection editors can build; each one names its connection class.
    /// </summary>
    public enum Due_DbConnectionTypeAliases
    {
        [Due_ConnectionType(typeof(SqlConnection))]
        SQL,
        [Due_ConnectionType(typeof(OleDbConnection))]
        OLE_DB,
        [Due_ConnectionType(typeof(EntityConnection))]
        ENTITY,
        // The sync tool connects through the entity model of the sync tool database.
        [Due_ConnectionType(typeof(EntityConnection))]
        DbConnectionTypeAlias_SyncTool
    }
}
