using FenreTix.Classes.Services;

namespace FenreTix.Classes.Economy
{
    /// <summary>
    /// The currency service that the products plug-in connects to the host, so that handlers find
    /// it with FindService.
    /// </summary>
    public class MITEBEX_CurrencyManager : MITEBEX_Service
    {
        public MITEBEX_CurrencyManager(MITEBEX_IService parent)
            : base(parent)
        {
        }

        public override string Name
        {
            get { return "Currency manager"; }
        }
    }
}
