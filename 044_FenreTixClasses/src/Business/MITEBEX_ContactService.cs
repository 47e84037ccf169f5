/*
 * Provider-backed service for contact items that plugs a contact factory and a plain provider into
 * the base provider service. It adds lookups by company for a given user, nickname lookup, contact
 * creation, word search and CSV import. Every creation overload ends in the ten-argument
 * GetNewItem, which fills a new contact, wraps it in a container through the provider and
 * optionally inserts it. CSV import reuses a contact whose ten fields all match and otherwise
 * creates one. The default categories list is kept through XML serialization and is never null
 * after deserialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.RelationalContents.Web;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Text;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;
using DraveTra;

namespace FenreTix.Classes.Business
{
    public class MITEBEX_ContactService
        : MITEBEX_ProviderService<MITEBEX_Contact>
          , MITEBEX_IContactService
    {
        #region fields

        /// <summary>
        /// Element name used both when writing and when reading the default categories, so the two
        /// must agree.
        /// </summary>
        private const string _defaultCategoriesTagName = "defaultCategories";

        /// <summary>
        /// Starts empty and is replaced by FromXmlNode.
        /// </summary>
        private MITEBEX_XmlSerializableStringList _defaultCategories = new MITEBEX_XmlSerializableStringList();

        #endregion

        #region constructors

        public MITEBEX_ContactService(MITEBEX_IService o)
            : base(o)
        {
        }

        #endregion

        #region overriden methods

        /// <summary>
        /// Contacts are built by a contact factory bound to the given data access layer.
        /// </summary>
        protected override MITEBEX_IAbstractFactory AllocatesFactory(MITEBEX_IDAL appoDS)
        {
            return new MITEBEX_ContactFactory(appoDS);
        }

        protected override MITEBEX_Provider GetNewItemsProviderInstance()
        {
            return new MITEBEX_Provider();
        }

        #endregion

        #region methods

        /// <summary>
        /// Returns the contacts found under an identity built for username whose CompanyFullName
        /// equals companyFullName exactly and whose code is not in the comma-separated
        /// excludedItemsCodes, with empty entries dropped. The result is sorted by
        /// BusinessOfficerRank.
        /// </summary>
        public MITEBEX_IContact[] FindAsUsernameAuthorizedMappingDataSetByCompanyFullName(string companyFullName, string mappingKey , string username , string excludedItemsCodes)
        {
            var excludedItemsCodesList = MITEBEX_Utils.FromCSVToStringList(excludedItemsCodes, new[] { "," }, StringSplitOptions.RemoveEmptyEntries, string.Empty);

            var returnDataSet = new List<MITEBEX_IContact>();

            // The search runs under a profile built from username, not under the caller's
            // identity; false is passed to the profile factory here.
            var itemsSource = this.FindAll(MITEBEX_IdentityProfileFactory.GetNewInstance(username, this.RoleSubSystem, false));

            foreach (var item in itemsSource)
            {
                // Every item is cast to a contact; the filter below reads CompanyFullName and
                // CodeString from it.
                var contact = (MITEBEX_IContact)item.DynamicReference;

                if (contact.CompanyFullName == companyFullName && !excludedItemsCodesList.Contains(contact.CodeString))
                    returnDataSet.Add(contact);
            }

            return returnDataSet.OrderBy(p=> p.BusinessOfficerRank).ToArray();
        }

        /// <summary>
        /// The same list, kept only where IsInternal is true and still sorted by
        /// BusinessOfficerRank.
        /// </summary>
        public MITEBEX_IContact[] FindInternalAsUsernameAuthorizedMappingDataSetByCompanyFullName(string companyFullName, string mappingKey, string username, string excludedItemsCodes)
        {
            var returnDataSetSource = this.FindAsUsernameAuthorizedMappingDataSetByCompanyFullName(companyFullName, mappingKey, username, excludedItemsCodes);

            var returnDataSet = returnDataSetSource.ToList().Where(c=> c.IsInternal == true).OrderBy(p => p.BusinessOfficerRank);

            return returnDataSet.ToArray();
        }
        
        /// <summary>
        /// throwOnError is passed both to the profile factory and to the nickname lookup.
        /// </summary>
        public string GetContactNicknameImpersonateByUsername(string contactCode, bool throwOnError , string username)
        {
            return this.GetContactNickname(contactCode, throwOnError, MITEBEX_IdentityProfileFactory.GetNewInstance(username, this.RoleSubSystem, throwOnError));
        }

        /// <summary>
        /// Returns the contact's Nickname. A string that is not a valid contact code comes back
        /// unchanged whatever throwOnError says. If the lookup fails, for example GetItem returns
        /// null and reading DynamicReference throws, throwOnError true rethrows the exception and
        /// false returns contactCode.
        /// </summary>
        public string GetContactNickname(string contactCode, bool throwOnError , MITEBEX_IIdentityProfile identity)
        {
            try
            {
                var c = new MITEBEX_ContactCode();

                if (!c.IsValueValid(contactCode))
                    return contactCode;

                c.Value = contactCode;

                var contractItem = this.GetItem(c, identity);

                var contract = (MITEBEX_Contact)contractItem.DynamicReference;

                return contract.Nickname;
            }
            catch
            {
                if (throwOnError)
                    throw;

                return contactCode;
            }
        }

        /// <summary>
        /// The shorter overloads fill any missing text field with an empty string and, when no
        /// cache behaviour is given, use DefaultNewlyLoadedItemBehaviour. All of them reach the
        /// ten-argument overload with a new contact code.
        /// </summary>
        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, string businessCodeNumber, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            return this.GetNewItem(identity, businessCodeNumber, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, saveIntoRepository, lib);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, string businessCodeNumber, string firstName, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            return this.GetNewItem(identity, businessCodeNumber, firstName, string.Empty, string.Empty, string.Empty, string.Empty, saveIntoRepository, lib);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, string businessCodeNumber, string firstName, string lastName, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            return this.GetNewItem(identity, businessCodeNumber, firstName, lastName, string.Empty, string.Empty, string.Empty, saveIntoRepository, lib);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, string businessCodeNumber, string firstName, string lastName, bool saveIntoRepository)
        {
            return this.GetNewItem(identity, businessCodeNumber, firstName, lastName, string.Empty, string.Empty, string.Empty, saveIntoRepository, this.DefaultNewlyLoadedItemBehaviour);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, string businessCodeNumber, string firstName, string lastName, string companyName, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            return this.GetNewItem(identity, businessCodeNumber, firstName, lastName, companyName, string.Empty, string.Empty, saveIntoRepository, lib);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, string businessCodeNumber, string firstName, string lastName, string companyName, string nickname, bool saveIntoRepository)
        {
            return this.GetNewItem(identity, businessCodeNumber, firstName, lastName, companyName, nickname, string.Empty, saveIntoRepository, this.DefaultNewlyLoadedItemBehaviour);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, string businessCodeNumber, string firstName, string lastName, string companyName, string nickname, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            return this.GetNewItem(identity, businessCodeNumber, firstName, lastName, companyName, nickname, string.Empty, saveIntoRepository, lib);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, string businessCodeNumber, string firstName, string lastName, string companyName, string nickname, string emailAddress, bool saveIntoRepository)
        {
            return this.GetNewItem(identity, businessCodeNumber, firstName, lastName, companyName, nickname, emailAddress, saveIntoRepository, this.DefaultNewlyLoadedItemBehaviour);
        }

        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, string businessCodeNumber, string firstName, string lastName, string companyName, string nickname, string emailAddress, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            return this.GetNewItem(identity, new MITEBEX_ContactCode(), businessCodeNumber, firstName, lastName, companyName, nickname, emailAddress, saveIntoRepository, lib);
        }

        /// <summary>
        /// Asks the provider for a new contact under identity, copies the code value and the given
        /// fields into it, and wraps it in a container with the cache behaviour and the default
        /// evaluator. A container that fails SafeCheck raises error 1185. The insert comes after
        /// that check, so nothing is written for a container that failed.
        /// </summary>
        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, MITEBEX_IContactCode code, string businessCodeNumber, string firstName, string lastName, string companyName, string nickname, string emailAddress, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            var itemType = typeof(MITEBEX_Contact);

            var item = (MITEBEX_Contact)this.Provider.GetNewItemInstanceFromType(itemType, identity);

            item.CodeString = code.Value;
            item.BusinessCodeNumber = businessCodeNumber;
            item.FirstName = firstName;
            item.LastName = lastName;
            item.CompanyName = companyName;
            item.Nickname = nickname;
            item.Email1Address = emailAddress;

            var container = this.Provider.GetNewItemContainer(item, lib, this.DefaultItemEvaluator);

            if (!MITEBEX_ItemHandler.SafeCheck(container))
                throw new MITEBEX_ServiceException(1185, this, string.Concat("Unexpected: the internal provider was not able to generate a new item of type ", itemType, ". Container = ", MITEBEX_ItemHandler.ToString(container)));

            // Without saveIntoRepository the contact is returned in its container but not written.
            if (saveIntoRepository)
                item.SaveData(MITEBEX_DataSourceSaveMode.Insert, identity);

            return container;
        }

        /// <summary>
        /// The membership user name becomes the Nickname and its email becomes Email1Address; the
        /// business code, first name, last name and company stay empty.
        /// </summary>
        public MITEBEX_IItemHandler GetNewItem(MITEBEX_IIdentityProfile identity, System.Web.Security.MembershipUser user, bool saveIntoRepository, MITEBEX_CacheBehaviour lib)
        {
            return this.GetNewItem(identity, new MITEBEX_ContactCode(), string.Empty, string.Empty, string.Empty, string.Empty, user.UserName , user.Email, saveIntoRepository, lib);
        }
        #endregion

        #region properties implementation

        public override string Name
        {
            get { return "Company SubSystem"; }
        }

        /// <summary>
        /// A search string with no readable content gives an empty array, "*" returns every contact
        /// FindAll yields for identity, and any other text is matched by a word filter combined
        /// with AND.
        /// </summary>
        public override MITEBEX_Contact[] FindAsArrayBySearchString(string searchString, MITEBEX_IIdentityProfile identity)
        {
            if (!searchString.HasReadableContent())
                return new MITEBEX_Contact[0];

            MITEBEX_IItemHandler[] contacts;

            if (searchString == "*")
            {
                contacts = this.Provider.FindAll(identity);
            }
            else
            {
                var match = new MITEBEX_ContactContainsWords(searchString, MITEBEX_MatchOperator.AND);

                contacts = this.Provider.FindAll(match.Match, identity);
            }

            // The containers are unwrapped so callers get contact objects, not handlers.
            return MITEBEX_ItemHandler.UnwrapContainersArray<MITEBEX_Contact>(contacts);
        }
        #endregion

        #region methods
        /// <summary>
        /// Returns the field itself, so changes a caller makes to the list are serialized with the
        /// service.
        /// </summary>
        public MITEBEX_XmlSerializableStringList DefaultCategories
        {
            get
            {
                return this._defaultCategories;
            }
        }

        /// <summary>
        /// Reads one line of exactly ten fields in this order: first name, last name, company,
        /// email, web site, street, postal code, city, province, country. A blank line or any other
        /// field count returns null. Empty fields are kept because of StringSplitOptions.None. With
        /// separator ";" the line "f;l;c;e;;;;;;" gives four filled fields and six empty ones, ten
        /// in all, so it is accepted.
        /// </summary>
        public MITEBEX_ContactImportResult GetNewItemFromCSV(MITEBEX_IIdentityProfile identity, string line, string separator)
        { 
            if (!line.HasReadableContent())
                return null;

            var datas = line.Split(new[] { separator }, StringSplitOptions.None);

            if (datas.Length != 10)
                return null;

            var firstName = datas[0];
            var lastName = datas[1];
            var companyName = datas[2];
            var email = datas[3];
            var webSite = datas[4];
            var address = datas[5];
            var zip = datas[6];
            var city = datas[7];
            var province = datas[8];
            var country = datas[9];

            #region check in db

            // A stored contact matches only if every field is equal by ordinal comparison, so
            // differences in case count. The company may equal either CompanyFullName or
            // CompanyName.
            var item = this.Find(m => (m.DynamicReference as MITEBEX_Contact).FirstName == firstName &&
                                     (m.DynamicReference as MITEBEX_Contact).LastName == lastName &&
                                     ((m.DynamicReference as MITEBEX_Contact).CompanyFullName == companyName || 
                                      (m.DynamicReference as MITEBEX_Contact).CompanyName == companyName)&&
                                     (m.DynamicReference as MITEBEX_Contact).Email1Address == email &&
                                     (m.DynamicReference as MITEBEX_Contact).WebPage == webSite &&
                                     (m.DynamicReference as MITEBEX_Contact).BusinessAddressStreet == address &&
                                     (m.DynamicReference as MITEBEX_Contact).BusinessAddressPostalCode == zip &&
                                     (m.DynamicReference as MITEBEX_Contact).BusinessAddressCity == city &&
                                     (m.DynamicReference as MITEBEX_Contact).BusinessAddressState == province &&
                                     (m.DynamicReference as MITEBEX_Contact).BusinessAddressCountry == country, identity);
            if(item != null)
                return new MITEBEX_ContactImportResult
                {
                    CreatedAsNew = false,
                    Item = item
                };

            #endregion
            
            // The new contact is inserted with its name, company and email. The web and address
            // fields are set afterwards and written with a second save in Update mode.
            item = this.GetNewItem(identity, string.Empty, firstName, lastName, companyName, string.Empty, email, true, MITEBEX_CacheBehaviour.None);

            var dynItem = (item.DynamicReference as MITEBEX_Contact);

            dynItem.WebPage = webSite;
            dynItem.BusinessAddressStreet = address;
            dynItem.BusinessAddressPostalCode = zip;
            dynItem.BusinessAddressCity = city;
            dynItem.BusinessAddressState = province;
            dynItem.BusinessAddressCountry = country;
            dynItem.SaveData(MITEBEX_DataSourceSaveMode.Update, identity);

            return new MITEBEX_ContactImportResult
            {
                CreatedAsNew = true,
                Item = item
            };
        }
        #endregion

        #region xml serialization/deserialization
        /// <summary>
        /// The base data is written first; the categories element is written only when the list
        /// reference is not null.
        /// </summary>
        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);

            this.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _defaultCategories, _defaultCategoriesTagName, MITEBEX_TypeSerializationMode.OnlyIfReferenceNotNull);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);

            // A missing element gives null, which is replaced by an empty list so
            // DefaultCategories never returns null.
            _defaultCategories = this.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_XmlSerializableStringList>(nodo, _defaultCategoriesTagName, null);
            
            if(_defaultCategories == null)
                _defaultCategories = new MITEBEX_XmlSerializableStringList();
        }

        #endregion
    }
}
