// Stand-in host (not product code): the users web service of the web shop site, on the FenreTix base
// MITEBEX_BaseWebService (log in, log out, authentication check, deletion and deactivation of users through the membership provider).
// CreateOrUpdateUser keeps the web user in the membership provider and its data in the contact
// bound to it (the FenreTix contact service); a new user gets its roles, its approval and, when asked,
// an activation e-mail with its password (FenreTix messaging, through the site's mail settings).
using System;
using System.Linq;
using System.Web.Services;
using FenreTix.Classes.Business;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Membership;
using FenreTix.Classes.Messaging;
using FenreTix.Classes.SystemCore;
using FenreTix.Classes.Utils;
using System.Web.Security;
namespace FenreTix.WebBonesSite
{
    [WebService(Namespace = "http://users.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class MembershipWS_Users : MITEBEX_BaseWebService
    {
        [WebMethod(EnableSession = true)]
        public bool DeleteUser(string username, bool deleteContact)
        {
            CheckPermission();
            return Membership.DeleteUser(username, deleteContact);
        }

        [WebMethod(EnableSession = true)]
        public bool DeactivateUser(string username)
        {
            CheckPermission();
            MembershipUser user = Membership.GetUser(username);
            if (user == null)
                return false;
            user.IsApproved = false;
            Membership.UpdateUser(user);
            return true;
        }

        /// <summary>
        /// Creates the user (named after its e-mail when no name is given, with a new password when
        /// none is given) or updates it, and writes the data into its contact.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public MITEBEX_UserInfo CreateOrUpdateUser(string username, string password, string firstName, string lastName, string displayName, string email, string phone, string phone2, string fax, string vatCode, string taxCode, bool isCompany, string country, string province, string city, string zipCode, string address, string billingCountry, string billingProvince, string billingCity, string billingZipCode, string billingAddress, string companyAddress, string notes, string pricesListCode, double discount, string discountMode, bool subscribeToNewsletter, bool activateUser, bool sendActivationEmail, string rolesCsv)
        {
            CheckPermission();
            MITEBEX_ContactService contacts = FindService<MITEBEX_ContactService>();
            MITEBEX_XmlMembershipProvider provider = (MITEBEX_XmlMembershipProvider)Membership.Provider;
            if (!MITEBEX_Utils.HasReadableContent(username))
                username = email;
            MembershipUser user = Membership.GetUser(username);
            bool created = user == null;
            if (created)
            {
                if (password == null)
                    password = Membership.GeneratePassword(10, 2);
                MembershipCreateStatus status;
                user = provider.CreateUser(username, password, email, null, null, activateUser, null, out status);
                if (user == null)
                    throw new MembershipCreateUserException(status);
                string[] roles = MITEBEX_Utils.SafeCastToString(rolesCsv).Split(',').Select(r => r.Trim()).Where(r => r.Length > 0).ToArray();
                if (roles.Length > 0)
                    Roles.AddUserToRoles(user.UserName, roles);
            }
            else
            {
                user.Email = email;
                Membership.UpdateUser(user);
            }

            MITEBEX_Contact contact = MITEBEX_UtilsContactsMembership.GetUser(provider, user.UserName).ContactCode == null
                ? (MITEBEX_Contact)MITEBEX_UtilsContactsMembership.BindUserToNewContact(Identity, provider, contacts, user).DynamicReference
                : (MITEBEX_Contact)MITEBEX_UtilsContactsMembership.GetContactByUsername(user.UserName, contacts, provider, Identity);
            contact.FirstName = firstName;
            contact.LastName = lastName;
            contact.FileAs = displayName;
            contact.CompanyName = isCompany ? displayName : string.Empty;
            contact.IsCompany = isCompany;
            contact.Email1Address = email;
            contact.BusinessTelephoneNumber = phone;
            contact.MobileTelephoneNumber = phone2;
            contact.BusinessFaxNumber = fax;
            contact.BusinessCodeNumber = vatCode;
            contact.FiscalCode = taxCode;
            contact.HomeAddressCountry = country;
            contact.HomeAddressState = province;
            contact.HomeAddressCity = city;
            contact.HomeAddressPostalCode = zipCode;
            contact.HomeAddressStreet = address;
            contact.BusinessAddressCountry = billingCountry;
            contact.BusinessAddressState = billingProvince;
            contact.BusinessAddressCity = billingCity;
            contact.BusinessAddressPostalCode = billingZipCode;
            contact.BusinessAddressStreet = billingAddress;
            contact.OtherAddressStreet = companyAddress;
            contact.Body = notes;
            contact.PricesListCode = pricesListCode;
            contact.Discount = discount;
            contact.DiscountType = discountMode;
            if (created)
                contact.NewsLetterAuthorization = subscribeToNewsletter;
            contact.SaveData(MITEBEX_DataSourceSaveMode.Always, Identity);

            if (created && sendActivationEmail && MITEBEX_Utils.HasReadableContent(contact.Email1Address))
                FindService<MITEBEX_MessagingSubSystem>().SendMessage(contact, null, null, "Empty", "Account activation",
                    string.Format("Username: {0}{1}Password: {2}", user.UserName, Environment.NewLine, password), false, null, Identity, true);

            return new MITEBEX_UserInfo { Username = user.UserName, ViewUri = contact.WebPage, ContactCode = contact.CodeString };
        }
    }
}
