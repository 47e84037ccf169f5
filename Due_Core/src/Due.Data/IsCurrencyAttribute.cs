using System;

namespace Due.Data
{
    /// <summary>
    /// Marks a numeric property as an amount of money: the data grids' columns generator shows it
    /// in the culture's currency format.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class IsCurrencyAttribute : Attribute
    {
    }
}
