/*
 * Narrows the weak-typed serializable list base to a typed list by forwarding each constructor to
 * it. Storage and XML handling stay in the base.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenreTix.Classes.Xml
{
    /// <summary>
    /// A typed list of XML-serializable items.
    /// </summary>
    [Serializable]
    public abstract class MITEBEX_XmlSerializableDeserializableList<T> : MITEBEX_XmlWeakTypedSerializableDeserializableList<T>
    {
        protected MITEBEX_XmlSerializableDeserializableList()
        {
        }

        /// <summary>
        /// A single item is wrapped in a one-element array before it reaches the base.
        /// </summary>
        protected MITEBEX_XmlSerializableDeserializableList(T item)
            : base(new T[] { item })
        {
        }

        protected MITEBEX_XmlSerializableDeserializableList(T[] array)
            : base(array)
        {
        }

        protected MITEBEX_XmlSerializableDeserializableList(List<T> list)
            : base(list)
        {
        }

        protected MITEBEX_XmlSerializableDeserializableList(MITEBEX_XmlWeakTypedSerializableDeserializableList<T> srcList)
            : base(srcList)
        {
        }

        /// <summary>
        /// Rebuilds the list during binary deserialization from the data the base stored.
        /// </summary>
        protected MITEBEX_XmlSerializableDeserializableList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
