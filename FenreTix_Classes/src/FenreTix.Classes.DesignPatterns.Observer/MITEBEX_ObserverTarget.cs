using FenreTix.Classes.Codes;

namespace FenreTix.Classes.DesignPatterns.Observer
{
    /// <summary>
    /// What a notification or a rule is about: the code of an item and, in a notification, the
    /// item itself.
    /// </summary>
    public class MITEBEX_ObserverTarget
    {
        public MITEBEX_ObserverTarget(MITEBEX_ICode code, object value)
        {
            Code = code;
            Value = value;
        }

        public MITEBEX_ICode Code { get; private set; }
        public object Value { get; private set; }
    }
}
