/*
 * Links users of the XML membership provider to contact records. GetUser resolves a username to
 * exactly one user or throws a coded MITEBEX_InvalidOperationException, and the other methods
 * build on it. The bind methods write a contact's code onto the user and persist it with
 * UpdateUser. GetContactByUsername follows that stored code back to the contact and clears the
 * link when loading fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;
using FenreTix.Classes.Business;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Membership
{
    public static class MITEBEX_UtilsContactsMembership
    {
        public static MITEBEX_IContact GetContactByUsername(String usernameToMatch, MITEBEX_ContactService contactService, MITEBEX_XmlMembershipProvider membershipProvider, MITEBEX_IIdentityProfile identity)
        {
            MITEBEX_XmlUser user = GetUser(membershipProvider, usernameToMatch);
            // A user with no linked contact fails with code 1315 before any lookup.
            if (user.ContactCode == null)
                throw new MITEBEX_InvalidOperationException(1315, String.Format("The contact associated to the user with username='{0}' is null", usernameToMatch));
            try
            {
                MITEBEX_IItemHandler ih = contactService.GetItem(user.ContactCode, identity);
                return (MITEBEX_Contact)ih.DynamicReference;
            }
            catch (Exception conExc)
            {
                // Any failure while loading clears the user's link and saves it under the contact
                // service's identity, not the caller's, before rethrowing. Later calls then fail
                // with 1315 until the user is bound again.
                user.ContactCode = null;
                membershipProvider.UpdateUser(user, contactService.Identity);
                throw conExc;
            }
        }
        /// <summary>
        /// Error codes: 1311 for no match, 1312 for several matches, 1314 when the single entry is
        /// null.
        /// </summary>
        public static MITEBEX_XmlUser GetUser(MITEBEX_XmlMembershipProvider membershipProvider, String usernameToMatch)
        {
            List<MITEBEX_XmlUser> list = membershipProvider.FindUsersByName(usernameToMatch);
            if (list.Count == 0)
                throw new MITEBEX_InvalidOperationException(1311, String.Format("No users found with username='{0}'", usernameToMatch));

            if (list.Count > 1)
                throw new MITEBEX_InvalidOperationException(1312, String.Format("{0} users found with username='{1}'", list.Count, usernameToMatch));

            MITEBEX_XmlUser user = list[0];
            if (user == null)
                throw new MITEBEX_InvalidOperationException(1314, String.Format("The user with username='{0}' is null", usernameToMatch));
            return user;
        }
        public static MITEBEX_IItemHandler BindUserToNewContact(MITEBEX_IIdentityProfile identity, MITEBEX_XmlMembershipProvider membershipProvider, MITEBEX_ContactService contactService, MembershipUser user)
        {
            MITEBEX_XmlUser xmlUser = GetUser(membershipProvider, user.UserName);

            // The new contact is built from the MembershipUser. Its code is stored on the XML user
            // as a MITEBEX_StringCode, replacing any earlier link.
            MITEBEX_IItemHandler contact = contactService.GetNewItem(identity, user, true, contactService.DefaultNewlyLoadedItemBehaviour);

            xmlUser.ContactCode = new MITEBEX_StringCode(contact.Code.Value);
            membershipProvider.UpdateUser(xmlUser, identity);
            return contact;
        }
        /// <summary>
        /// Same binding as above but for an existing contact, overwriting any previous link.
        /// </summary>
        public static void BindUserToContact(MITEBEX_IIdentityProfile identity, MITEBEX_XmlMembershipProvider membershipProvider, MITEBEX_Contact contact, MembershipUser user)
        {
            MITEBEX_XmlUser xmlUser = GetUser(membershipProvider, user.UserName);

            xmlUser.ContactCode = new MITEBEX_StringCode(contact.Code.Value);
            membershipProvider.UpdateUser(xmlUser, identity);
        }
    }
}
