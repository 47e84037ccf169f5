using System;

namespace Due.Data
{
    /// <summary>
    /// Binds a Due_DbConnectionTypeAliases value to the connection class it stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class Due_ConnectionTypeAttribute : Attribute
    {
        public Due_ConnectionTypeAttribute(Type connectionType)
        {
            ConnectionType = connectionType;
        }

        public Type ConnectionType { get; private set; }
    }
}
