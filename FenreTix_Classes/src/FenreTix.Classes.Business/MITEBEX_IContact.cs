using FenreTix.Classes.Codes;
using FenreTix.Classes.Geo;

namespace FenreTix.Classes.Business
{
    /// <summary>
    /// A contact (person or company) as the framework reads it: its code, company, business
    /// address and phone numbers, first e-mail and location.
    /// </summary>
    public interface MITEBEX_IContact : MITEBEX_IHasWebInfo
    {
        MITEBEX_ICode Code { get; }
        string CodeString { get; }
        string CompanyName { get; }
        string CompanyFullName { get; }
        int BusinessOfficerRank { get; }
        bool IsInternal { get; }
        string Email1Address { get; }
        MITEBEX_IGeoLocation GeoLocation { get; }
        string BusinessAddressStreet { get; }
        string BusinessAddressCity { get; }
        string BusinessAddressState { get; }
        string BusinessAddressPostalCode { get; }
        string BusinessAddressCountry { get; }
        string BusinessTelephoneNumber { get; }
        string BusinessFaxNumber { get; }
    }
}
