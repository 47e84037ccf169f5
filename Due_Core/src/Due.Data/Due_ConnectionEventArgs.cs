using System;
using System.Data;

namespace Due.Data
{
    /// <summary>
    /// Carries the connection that an editor has just generated.
    /// </summary>
    public class Due_ConnectionEventArgs : EventArgs
    {
        public Due_ConnectionEventArgs(IDbConnection connection)
        {
            Connection = connection;
        }

        public IDbConnection Connection { get; private set; }
    }
}
