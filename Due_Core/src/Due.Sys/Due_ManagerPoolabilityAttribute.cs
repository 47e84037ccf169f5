using System;

namespace Due.Sys
{
    /// <summary>
    /// Tells whether a manager type may be kept in the <see cref="Due_ManagersPool"/>: a manager
    /// marked [Due_ManagerPoolability(false)] is created by whoever needs it and never shared.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class Due_ManagerPoolabilityAttribute : Attribute
    {
        public Due_ManagerPoolabilityAttribute(bool isPoolable)
        {
            IsPoolable = isPoolable;
        }

        public bool IsPoolable { get; private set; }
    }
}
