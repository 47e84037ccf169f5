namespace FenreTix.Classes.Business
{
    /// <summary>
    /// Sealed wrapper over MITEBEX_StringCode so business code numbers stay a distinct type from plain
    /// strings.
    /// </summary>
    public sealed class MITEBEX_CompanyBusinessCodeNumber : Codes.MITEBEX_StringCode
    {
        public MITEBEX_CompanyBusinessCodeNumber()
            : base()
        {
        } //end constructor

        /// <summary>
        /// Hands val straight to the base constructor; this class adds no checks of its own.
        /// </summary>
        public MITEBEX_CompanyBusinessCodeNumber(string val)
            : base(val)
        {
        } //end constructor
    } //end class MITEBEX_CompanyBusinessCodeNumber
} //end namespace FenreTix.Classes.Business
