// Replacement of Thought.vCards (not served by any registry): the parts of a vCard that 044 reads
// and writes.
namespace Thought.vCards
{
    /// <summary>
    /// Plain data classes for the parts of a vCard. A phone's Is flags each test PhoneType bit by
    /// bit, so a phone typed Home and Voice (1 | 4 = 5) reports both IsHome and IsVoice. A delivery
    /// address starts with empty strings rather than nulls.
    /// </summary>
    public class vCardEmailAddress
    {
        public vCardEmailAddress()
        {
        }

        public vCardEmailAddress(string address, vCardEmailAddressType emailType)
        {
            Address = address;
            EmailType = emailType;
        }

        public string Address { get; set; }
        public vCardEmailAddressType EmailType { get; set; }
    }

    public class vCardPhone
    {
        public vCardPhone()
        {
        }

        public vCardPhone(string fullNumber, vCardPhoneTypes phoneType)
        {
            FullNumber = fullNumber;
            PhoneType = phoneType;
        }

        public string FullNumber { get; set; }
        public vCardPhoneTypes PhoneType { get; set; }

        public bool IsHome { get { return Has(vCardPhoneTypes.Home); } }
        public bool IsWork { get { return Has(vCardPhoneTypes.Work); } }
        public bool IsVoice { get { return Has(vCardPhoneTypes.Voice); } }
        public bool IsFax { get { return Has(vCardPhoneTypes.Fax); } }
        public bool IsCellular { get { return Has(vCardPhoneTypes.Cellular); } }
        public bool IsCar { get { return Has(vCardPhoneTypes.Car); } }
        public bool IsPager { get { return Has(vCardPhoneTypes.Pager); } }
        public bool IsMessagingService { get { return Has(vCardPhoneTypes.MessagingService); } }

        private bool Has(vCardPhoneTypes t)
        {
            return (PhoneType & t) == t;
        }
    }

    public class vCardWebsite
    {
        public vCardWebsite()
        {
        }

        public vCardWebsite(string url, vCardWebsiteTypes websiteType)
        {
            Url = url;
            WebsiteType = websiteType;
        }

        public string Url { get; set; }
        public vCardWebsiteTypes WebsiteType { get; set; }
    }

    public class vCardPhoto
    {
        public vCardPhoto(string url)
        {
            Url = url;
        }

        public string Url { get; private set; }
    }

    public class vCardNote
    {
        public vCardNote(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
    }

    public class vCardDeliveryAddress
    {
        public vCardDeliveryAddress()
        {
            Street = City = Region = PostalCode = Country = string.Empty;
        }

        public vCardDeliveryAddressTypes AddressType { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }
}
