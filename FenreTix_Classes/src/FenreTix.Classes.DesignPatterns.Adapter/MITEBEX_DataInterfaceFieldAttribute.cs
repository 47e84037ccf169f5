/*
 * Attribute that tags a property or field with a direction and a key role. MITEBEX_DataAdapter
 * only checks that it is present. Both values are fixed at construction.
 */
using System;

namespace FenreTix.Classes.DesignPatterns.Adapter
{
    /// <summary>
    /// Marks a property as a field of the item's data interface: its direction and key role.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public sealed class MITEBEX_DataInterfaceFieldAttribute : Attribute
    {
        private readonly MITEBEX_Direction _direction;
        private readonly MITEBEX_KeyType _keyType;

        /// <summary>
        /// A field tagged with only a direction gets the key role None.
        /// </summary>
        public MITEBEX_DataInterfaceFieldAttribute(MITEBEX_Direction direction)
            : this(direction, MITEBEX_KeyType.None)
        {
        }

        public MITEBEX_DataInterfaceFieldAttribute(MITEBEX_Direction direction, MITEBEX_KeyType keyType)
        {
            _direction = direction;
            _keyType = keyType;
        }

        public MITEBEX_Direction Direction
        {
            get { return _direction; }
        }

        public MITEBEX_KeyType KeyType
        {
            get { return _keyType; }
        }
    }
}
