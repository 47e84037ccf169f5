using System;

namespace FenreTix.Classes.Utils
{
    /// <summary>
    /// Event data that carries one value (e.g. the new value of a changed property).
    /// </summary>
    public class MITEBEX_EventArgs<T> : EventArgs
    {
        public MITEBEX_EventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }
    }
}
