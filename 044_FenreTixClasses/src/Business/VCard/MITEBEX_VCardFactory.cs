/*
 * Maps contacts to vCards and back. GetItem with a code checks the code's format, loads the
 * contact through the contact service returned by FindService, and copies only the sections whose
 * public flag is set. GetItem with a card finds or creates a contact from the card's UniqueId,
 * copies the card's fields onto it, and commits it. The two directions share text prefixes: Skype,
 * ICQ, LinkedIn and Live Messenger IDs travel as prefixed nicknames, and the fiscal code and
 * business number travel as prefixed notes. These prefixes let the upload side tell them apart
 * from the plain nickname and description, so changing a prefix on one side without the other
 * breaks the round trip.
 */
using System;
using System.Linq;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.Geo;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;
using Thought.vCards;
using FenreTix.Classes.Controls.Gravatar;

namespace FenreTix.Classes.Business.VCard
{
	public sealed class MITEBEX_VCardFactory : MITEBEX_Service, MITEBEX_IGenericAbstractFactory<Thought.vCards.vCard>
	{
		public MITEBEX_VCardFactory(MITEBEX_IService parent)
            : base(parent)
        {
        }

        #region MITEBEX_IGenericAbstractFactory<vCard> Membri di

        /// <summary>
        /// A fresh MITEBEX_ContactCode is used only to test the key's value. A key that fails the
        /// test returns null instead of a card, so Download receives null for a malformed code.
        /// </summary>
        public vCard GetItem(MITEBEX_ICode key, MITEBEX_IIdentityProfile identity)
        {
            MITEBEX_ContactCode contactCode = new MITEBEX_ContactCode();
            if (contactCode.IsValueValid(key.Value))
                return GetVCardByContactCode(key, identity);
            return null;
        }
        
        #endregion

        /// <summary>
        /// Builds the card section by section, each section gated by its visibility flag on the
        /// contact. A contact with no public flag set yields a card holding only the revision date
        /// and the unique id.
        /// </summary>
        private vCard GetVCardByContactCode(MITEBEX_ICode key, MITEBEX_IIdentityProfile identity)
        {
            MITEBEX_ContactCode contactCode = new MITEBEX_ContactCode(key);
            // The handler is fetched with cache-managed behaviour, and its DynamicReference is
            // cast to MITEBEX_Contact below.
            MITEBEX_IItemHandler contactHandler = FindService<MITEBEX_ContactService>().GetItem(contactCode, MITEBEX_CacheBehaviour.CacheManaged, identity);

            MITEBEX_Contact contact;
            contact = (MITEBEX_Contact)contactHandler.DynamicReference;

            Thought.vCards.vCard vCard = new Thought.vCards.vCard();

            //AnagraphicInfo
            if (contact.IsAnagraphicInfoPublic)
            {
                vCard.GivenName = contact.FirstName;
                vCard.FamilyName = contact.LastName;
                vCard.AdditionalNames = contact.MiddleName;
                vCard.DisplayName = contact.FileAs;
                vCard.NamePrefix = contact.Title;
                vCard.NameSuffix = contact.Suffix;
                // FormattedName is the first, middle and last names joined through
                // GetConditionalConcatenation with a space separator, then trimmed.
                vCard.FormattedName = (contact.FirstName + MITEBEX_Utils.GetConditionalConcatenation(" ", contact.MiddleName) + MITEBEX_Utils.GetConditionalConcatenation(" ", contact.LastName)).Trim();
                if (MITEBEX_Utils.HasReadableContent(contact.Nickname))
                    vCard.Nicknames.Add(contact.Nickname);
                // The fiscal code is stored as a note starting with "Codice fiscale: ". The upload
                // side skips notes with this prefix when it looks for the short description.
                if (contact.FiscalCode.HasReadableContent())
                    vCard.Notes.Add("Codice fiscale: " + contact.FiscalCode);
            }

            //ContactsInfo
            if (contact.IsContactsInfoPublic)
            {
                //Mail
                if (contact.Email1Address.HasReadableContent())
                    vCard.EmailAddresses.Add(new vCardEmailAddress(contact.Email1Address, vCardEmailAddressType.Internet));
                // Up to six addresses are added in this fixed order, all typed Internet. Upload
                // reads back only the first three positions by index. For example, a contact with
                // only Email2 and MSN set comes back with those values in Email1 and Email2.
                if (contact.Email2Address.HasReadableContent())
                    vCard.EmailAddresses.Add(new vCardEmailAddress(contact.Email2Address, vCardEmailAddressType.Internet));
                if (contact.Email3Address.HasReadableContent())
                    vCard.EmailAddresses.Add(new vCardEmailAddress(contact.Email3Address, vCardEmailAddressType.Internet));
                if (contact.MSN.HasReadableContent())
                    vCard.EmailAddresses.Add(new vCardEmailAddress(contact.MSN, vCardEmailAddressType.Internet));
                if (MITEBEX_Utils.HasReadableContent(contact.InternalTechnicReferralEmail))
                    vCard.EmailAddresses.Add(new vCardEmailAddress(contact.InternalTechnicReferralEmail, vCardEmailAddressType.Internet));
                if (contact.GravatarEmailAddress.HasReadableContent())
                    vCard.EmailAddresses.Add(new vCardEmailAddress(contact.GravatarEmailAddress, vCardEmailAddressType.Internet));

                //Mail additional info
                if (contact.SkypeNameOrNumber.HasReadableContent())
                    vCard.Nicknames.Add("Skype: " + contact.SkypeNameOrNumber);
                // Messenger IDs go into Nicknames behind a fixed prefix, and GetNickName on upload
                // finds them by these exact strings.
                if (contact.ICQNumber.HasReadableContent())
                    vCard.Nicknames.Add("ICQ: " + contact.ICQNumber);
                if (contact.LinkedInUID.HasReadableContent())
                    vCard.Nicknames.Add("LinkedIn: " + contact.LinkedInUID);
                if (contact.LiveMessengerEncodedUID.HasReadableContent())
                    vCard.Nicknames.Add("Live Messenger: " + contact.LiveMessengerEncodedUID);

				//phones
                vCard.Phones.Add(new vCardPhone(contact.CarTelephoneNumber, vCardPhoneTypes.Car | vCardPhoneTypes.Voice));
                // Car, mobile, pager and radio numbers are added without the readable-content
                // check used above. Their type flags are what upload matches on; for example,
                // Cellular|Voice maps back to MobileTelephoneNumber.
                vCard.Phones.Add(new vCardPhone(contact.MobileTelephoneNumber, vCardPhoneTypes.Cellular | vCardPhoneTypes.Voice));
                vCard.Phones.Add(new vCardPhone(contact.PagerNumber, vCardPhoneTypes.Pager));
                vCard.Phones.Add(new vCardPhone(contact.RadioTelephoneNumber, vCardPhoneTypes.MessagingService | vCardPhoneTypes.Voice));

                //Websites
                vCard.Websites.Add(new vCardWebsite(contact.WebPage, vCardWebsiteTypes.Personal | vCardWebsiteTypes.Work));
				
                // Immagine profilo
                if (MITEBEX_Utils.HasReadableContent(contact.GravatarEmailAddress))
                {
					
                	// The Gravatar URL is built for the Gravatar address with rating G and size
                	// 80, and the resulting photo refers to that URL.
                	var gravatarUrl = MITEBEX_GravatarUtils.GetGravatarImageUrl(contact.GravatarEmailAddress, MITEBEX_RatingType.G, 80);
					vCardPhoto img = new vCardPhoto(gravatarUrl); //embed image from url
					vCard.Photos.Add(img);
				}
            }

			//Geo
			if (contact.IsMiscInfoPublic)
            {
                // Coordinates are narrowed to float for the card. Upload reads them back only when
                // the card's values are non-null.
                vCard.Latitude = (float) contact.GeoLocation.Latitude;
                vCard.Longitude = (float)contact.GeoLocation.Longitude;
                // ShortDescription is added as a note with no prefix, which is how upload
                // recognises it as the description.
                vCard.Notes.Add(contact.ShortDescription);
            }
			
            //Business
            if (contact.IsBusinessInfoPublic)
            {
                // The "Partita IVA: " prefix marks this note so that upload skips it when choosing
                // the description.
                if (contact.BusinessCodeNumber.HasReadableContent())
                    vCard.Notes.Add("Partita IVA: " + contact.BusinessCodeNumber);

                //Business phones
                if (contact.BusinessFaxNumber.HasReadableContent())
                    vCard.Phones.Add(new vCardPhone(contact.BusinessFaxNumber, vCardPhoneTypes.Work | vCardPhoneTypes.Fax));
                if (contact.BusinessTelephoneNumber.HasReadableContent())
                    vCard.Phones.Add(new vCardPhone(contact.BusinessTelephoneNumber, vCardPhoneTypes.Work | vCardPhoneTypes.Voice));

                vCardDeliveryAddress vCardDeliveryAddress;

                //Business address
                vCardDeliveryAddress = new vCardDeliveryAddress();
                // Each address block sets AddressType, which upload uses to route the first Home,
                // Work and Other address back to the matching contact fields.
                vCardDeliveryAddress.AddressType = vCardDeliveryAddressTypes.Work;
                vCardDeliveryAddress.Country = contact.BusinessAddressCountry;
                vCardDeliveryAddress.Region = contact.BusinessAddressState;
                vCardDeliveryAddress.City = contact.BusinessAddressCity;
                vCardDeliveryAddress.PostalCode = contact.BusinessAddressPostalCode;
                vCardDeliveryAddress.Street = contact.BusinessAddressStreet;
                vCard.DeliveryAddresses.Add(vCardDeliveryAddress);

                //Company info:
                vCard.Organization = contact.CompanyFullName;
                // CompanyFullName fills Organization, Department and Office alike. Upload reads
                // back only Organization, which also feeds Download's file name.
                vCard.Department = contact.CompanyFullName;
                vCard.Office = contact.CompanyFullName;
            }
            
            //Home
            if (contact.IsHomeInfoPublic)
            {
                //Home phones
                vCard.Phones.Add(new vCardPhone(contact.HomeFaxNumber, vCardPhoneTypes.Fax | vCardPhoneTypes.Home));
                vCard.Phones.Add(new vCardPhone(contact.HomeTelephoneNumber, vCardPhoneTypes.Voice | vCardPhoneTypes.Home));

                //Home address
                vCardDeliveryAddress vCardDeliveryAddress;
                vCardDeliveryAddress = new vCardDeliveryAddress();
                vCardDeliveryAddress.AddressType = vCardDeliveryAddressTypes.Home;
                vCardDeliveryAddress.Country = contact.HomeAddressCountry;
                vCardDeliveryAddress.Region = contact.HomeAddressState;
                vCardDeliveryAddress.City = contact.HomeAddressCity;
                vCardDeliveryAddress.PostalCode = contact.HomeAddressPostalCode;
                vCardDeliveryAddress.Street = contact.HomeAddressStreet;
                vCard.DeliveryAddresses.Add(vCardDeliveryAddress);
            }
            
            //Other address
            if (contact.IsOtherAddressInfoPublic)
            {
                vCardDeliveryAddress vCardDeliveryAddress;
                vCardDeliveryAddress = new vCardDeliveryAddress();
                vCardDeliveryAddress.AddressType = vCardDeliveryAddressTypes.Other;
                vCardDeliveryAddress.Country = contact.OtherAddressCountry;
                vCardDeliveryAddress.Region = contact.OtherAddressState;
                vCardDeliveryAddress.City = contact.OtherAddressCity;
                vCardDeliveryAddress.PostalCode = contact.OtherAddressPostalCode;
                vCardDeliveryAddress.Street = contact.OtherAddressStreet;
                vCard.DeliveryAddresses.Add(vCardDeliveryAddress);
            }
            
            // RevisionDate is the local time when the card is built. UniqueId carries the contact
            // code, which upload uses to find the existing contact.
            vCard.RevisionDate = DateTime.Now;
            vCard.UniqueId = contact.CodeString;
            
            return vCard;
        }

        #region Upload
        /// <summary>
        /// Finds the contact by the card's UniqueId when it is a valid contact code, otherwise
        /// creates one, then copies the card onto it and commits. Names and company are copied even
        /// when null, and so are phones and messenger IDs, which become null when missing. Emails,
        /// coordinates, nickname, description, website and addresses are written only when present.
        /// </summary>
        public MITEBEX_Contact GetItem(Thought.vCards.vCard card, MITEBEX_IIdentityProfile identity)
        {
            MITEBEX_ContactService service = FindService<MITEBEX_ContactService>();

            String contactCode = card.UniqueId;
            
            MITEBEX_ContactCode ctcCode = new MITEBEX_ContactCode();
            MITEBEX_IItemHandler ih;
            if (ctcCode.IsValueValid(contactCode))
            {
                ctcCode.Value = contactCode;
                // When no contact has this code, a new one is created carrying the same code, so a
                // re-uploaded downloaded card maps to that code rather than a fresh one.
                ih = service.Find(p => p.Code.Value == ctcCode.Value, identity);
                if (ih == null)
                    ih = service.GetNewItem(Identity, ctcCode, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, true, service.DefaultNewlyLoadedItemBehaviour);
            }
            else
            {
                // A card without a valid code always gets a brand-new contact.
                ih = service.GetNewItem(Identity, String.Empty, true, service.DefaultNewlyLoadedItemBehaviour);
            }
            MITEBEX_Contact contact = (MITEBEX_Contact)ih.DynamicReference;

            contact.FirstName = card.GivenName;
            contact.LastName = card.FamilyName;
            contact.FileAs = card.DisplayName;
            contact.Title = card.NamePrefix;
            contact.Suffix = card.NameSuffix;

            if (card.EmailAddresses.Count > 0)
                contact.Email1Address = card.EmailAddresses[0].Address;
            if (card.EmailAddresses.Count > 1)
                contact.Email2Address = card.EmailAddresses[1].Address;
            if (card.EmailAddresses.Count > 2)
                contact.Email3Address = card.EmailAddresses[2].Address;
            if (card.Latitude != null)
                contact.GeoLocation.Latitude = card.Latitude.Value;
            if (card.Longitude != null)
                contact.GeoLocation.Longitude = card.Longitude.Value;

            // The plain nickname is the first non-null entry that carries none of the four
            // messenger prefixes written on download.
            String nickname = card.Nicknames.Cast<String>().FirstOrDefault(p => p != null && !p.StartsWith("Skype: ") && !p.StartsWith("ICQ: ") && !p.StartsWith("LinkedIn: ") && !p.StartsWith("Live Messenger: "));
            if (nickname != null)
                contact.Nickname = nickname;
            contact.SkypeNameOrNumber = GetNickName(card, "Skype: ");
            contact.ICQNumber = GetNickName(card, "ICQ: ");
            contact.LinkedInUID = GetNickName(card, "LinkedIn: ");
            contact.LiveMessengerEncodedUID = GetNickName(card, "Live Messenger: ");

            // The description is the first note whose text is null or lacks both prefixes. For
            // example, notes "Codice fiscale: X" then "Hello" give "Hello".
            vCardNote descriptionNote = card.Notes.FirstOrDefault(p => p != null && (p.Text == null || (!p.Text.StartsWith("Codice fiscale: ") && !p.Text.StartsWith("Partita IVA: "))));
            if (descriptionNote != null)
                contact.ShortDescription = descriptionNote.Text;

            // For each field the first phone with matching flags wins, and SafeGetPhoneNumber
            // turns no match into null.
            contact.BusinessFaxNumber = SafeGetPhoneNumber(card.Phones.FirstOrDefault(p => p.IsFax && p.IsWork));
            contact.BusinessTelephoneNumber = SafeGetPhoneNumber(card.Phones.FirstOrDefault(p => p.IsVoice && p.IsWork));
            contact.HomeFaxNumber = SafeGetPhoneNumber(card.Phones.FirstOrDefault(p => p.IsFax && p.IsHome));
            contact.HomeTelephoneNumber = SafeGetPhoneNumber(card.Phones.FirstOrDefault(p => p.IsVoice && p.IsHome));

            contact.CarTelephoneNumber = SafeGetPhoneNumber(card.Phones.FirstOrDefault(p => p.IsVoice && p.IsCar));
            contact.MobileTelephoneNumber = SafeGetPhoneNumber(card.Phones.FirstOrDefault(p => p.IsVoice && p.IsCellular));
            // Pager matches on the Pager flag alone, mirroring download, which adds the pager
            // without Voice.
            contact.PagerNumber = SafeGetPhoneNumber(card.Phones.FirstOrDefault(p => p.IsPager));
            contact.RadioTelephoneNumber = SafeGetPhoneNumber(card.Phones.FirstOrDefault(p => p.IsVoice && p.IsMessagingService));

            // Only the first website is read back.
            if (card.Websites.Count > 0)
                contact.WebPage = card.Websites[0].Url;

            vCardDeliveryAddress deliveryAddress;
            // Only the first address of each type is used; later ones of the same type are
            // ignored.
            deliveryAddress = card.DeliveryAddresses.FirstOrDefault(p => p.AddressType == vCardDeliveryAddressTypes.Home);
            if (deliveryAddress != null)
            {
                contact.HomeAddressCountry = deliveryAddress.Country;
                contact.HomeAddressState = deliveryAddress.Region;
                contact.HomeAddressCity = deliveryAddress.City;
                contact.HomeAddressPostalCode = deliveryAddress.PostalCode;
                contact.HomeAddressStreet = deliveryAddress.Street;
            }

            deliveryAddress = card.DeliveryAddresses.FirstOrDefault(p => p.AddressType == vCardDeliveryAddressTypes.Work);
            if (deliveryAddress != null)
            {
                contact.BusinessAddressCountry = deliveryAddress.Country;
                contact.BusinessAddressState = deliveryAddress.Region;
                contact.BusinessAddressCity = deliveryAddress.City;
                contact.BusinessAddressPostalCode = deliveryAddress.PostalCode;
                contact.BusinessAddressStreet = deliveryAddress.Street;
            }

            deliveryAddress = card.DeliveryAddresses.FirstOrDefault(p => p.AddressType == vCardDeliveryAddressTypes.Other);
            if (deliveryAddress != null)
            {
                contact.OtherAddressCountry = deliveryAddress.Country;
                contact.OtherAddressState = deliveryAddress.Region;
                contact.OtherAddressCity = deliveryAddress.City;
                contact.OtherAddressPostalCode = deliveryAddress.PostalCode;
                contact.OtherAddressStreet = deliveryAddress.Street;
            }

            contact.CompanyFullName = card.Organization;
            // The contact is saved with CommitChanges only once, after every field above has been
            // set.
            contact.SaveData(DataSource.MITEBEX_DataSourceSaveMode.CommitChanges, Identity);
            return contact;
        }
        /// <summary>
        /// Returns the first nickname starting with the header, with the header text removed, e.g.
        /// "Skype: abc" gives "abc". Returns null when no nickname matches.
        /// </summary>
        private String GetNickName(Thought.vCards.vCard card, String nicknameHeader)
        {
            String o = card.Nicknames.Cast<String>().FirstOrDefault(p => p != null && p.StartsWith(nicknameHeader));
            if (o != null)
                return o.Replace(nicknameHeader, String.Empty);
            return null;
        }
        /// <summary>
        /// Maps a missing phone to null, so callers can pass FirstOrDefault results straight in.
        /// </summary>
        private String SafeGetPhoneNumber(vCardPhone vCardPhone)
        {
            if (vCardPhone == null)
                return null;
            return vCardPhone.FullNumber;
        }
        #endregion
        /// <summary>
        /// The fixed name this service reports through the MITEBEX_Service base.
        /// </summary>
        public override string Name
        {
            get { return "vCard Factory"; }
        }
    }
}
