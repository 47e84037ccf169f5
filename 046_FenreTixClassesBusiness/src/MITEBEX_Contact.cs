/*
 * Holds one contact record, for a person or a company, as string, date, number and flag fields,
 * and turns it into XML, back from XML, and into readable summary strings. Constructors go through
 * the MITEBEX_FactoryGeneratedObject base. The fuller ones set first, middle and last name in that
 * order, then the email and the nickname. SerializeIntoXmlNode writes the stored fields plus
 * several computed summaries under the tag constants, and FromXmlNode reads the stored fields back
 * after the base class reads its part. Identity rests on CodeString, which drives ==, Equals and
 * GetHashCode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Mail;
using System.Text;
using System.Runtime.Serialization;

using System.Xml;

using FenreTix.Classes.Geo;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.MetaData;
using FenreTix.Classes.DesignPatterns.Adapter;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.Business
{
    /// <summary>
    /// Sealed, so SerializeIntoXmlNode and FromXmlNode are the last word on this type's XML form. A
    /// new field needs a tag constant, a write in SerializeIntoXmlNode and a matching read in
    /// FromXmlNode, or it silently drops out of any XML round trip. The SerializationInfo
    /// constructor lets binary serialization build the object through the base class, but the XML
    /// pair is where every field here is listed.
    /// </summary>
    [Serializable, Description("A contact"), Browsable(true)]
    public sealed class MITEBEX_Contact : MITEBEX_FactoryGeneratedObject, MITEBEX_IContact, MITEBEX_IdentityAuthorizationDrivenObject
    {
        #region Private strings
        /// <summary>
        /// Each constant is the XML element name under which SerializeIntoXmlNode writes a field
        /// and FromXmlNode looks for it. Renaming one changes the stored format, and XML written
        /// under the old name no longer matches. A few tags, such as "isCompany" and the computed
        /// description tags, are written as inline literals in SerializeIntoXmlNode instead of
        /// using constants here.
        /// </summary>
        private const string _fiscalCodeTagName = "fiscalCode";
        private const string _postalCodeNameTagName = "postalCodeName";
        private const string _businessAddressCityTagName = "businessAddressCity";
        private const string _businessAddressCountryTagName = "businessAddressCountry";
        private const string _businessAddressPostalCodeTagName = "businessAddressPostalCode";
        private const string _businessAddressStateTagName = "businessAddressState";
        private const string _businessAddressStreetTagName = "businessAddressStreet";
        private const string _businessFaxNumberTagName = "businessFaxNumber";
        private const string _businessTelephoneNumberTagName = "businessTelephoneNumber";
        private const string _businessOfficerRankTagName = "businessOfficerRank";
        private const string _companyFullNameTagName = "companyFullName";
        private const string _companyNameTagName = "companyName";
        private const string _mobileTelephoneNumberTagName = "mobileTelephoneNumber";
        private const string _carTelephoneNumberTagName = "carTelephoneNumber";
        private const string _radioTelephoneNumberTagName = "radioTelephoneNumber";
        private const string _internalTechnicReferralEmailTagName = "internalTechnicReferralEmail";
        private const string _businessCodeNumberTagName = "businessCodeNumber";
        /// <summary>
        /// FromXmlNode uses this tag only to read _code. SerializeIntoXmlNode writes the code under
        /// _codeStringTagName from the CodeString property instead.
        /// </summary>
        private const string _codeTagName = "code";
        private const string _codeStringTagName = "codeString";
        private const string _newsLetterAuthorizationTagName = "newsLetterAuthorization";
        private const string _extendedPropertiesTagName = "extendedProperties";
        /// <summary>
        /// Used only when writing. FriendlyDescription is computed from other fields, so
        /// FromXmlNode has no field to read it into.
        /// </summary>
        private const string _friendlyDescriptionTagName = "friendlyDescription";
        /// <summary>
        /// Some constants here have no leading underscore. The difference has no effect: every one
        /// of them is only an element name passed to the serialization calls.
        /// </summary>
        private const string firstNameTagName = "firstName";
        private const string _otherFirstNameTagName = "otherFirstName";
        private const string nicknameTagName = "nickname";
        private const string lastNameTagName = "lastName";
        private const string _otherLastNameTagName = "otherLastName";
        private const string middleNameTagName = "middleName";
        private const string _otherMiddleNameTagName = "otherMiddleName";
        private const string _birthDateTagName = "birthDate";
        private const string _birthAddressCityTagName = "birthAddressCity";
        private const string _birthAddressCountryTagName = "birthAddressCountry";
        private const string _birthAddressPostalCodeTagName = "birthAddressPostalCode";
        private const string _birthAddressStateTagName = "birthAddressState";
        private const string _birthAddressStreetTagName = "birthAddressStreet";
        private const string fileAsTagName = "fileAs";
        private const string _email1AddressTagName = "email1Address";
        private const string _email2AddressTagName = "email2Address";
        private const string _email3AddressTagName = "email3Address";
        private const string _gravatarEmailAddressTagName = "gravatarEmailAddress";
        private const string _webPageTagName = "webPage";
        private const string _googleAnalyticsUIDTagName = "googleAnalyticsUID";
        private const string _googleMapsUIDTagName = "googleMapsUID";
        private const string _googleMapsMapUrlTagName = "googleMapsMapUrl";
        private const string _googleMapsMapDetailsUrlTagName = "googleMapsMapDetailsUrl";
        private const string _home2TelephoneNumberTagName = "home2TelephoneNumber";
        private const string _homeAddressCityTagName = "homeAddressCity";
        private const string _homeAddressCountryTagName = "homeAddressCountry";
        private const string _homeAddressPostalCodeTagName = "homeAddressPostalCode";
        private const string _homeAddressStateTagName = "homeAddressState";
        private const string _homeAddressStreetTagName = "homeAddressStreet";
        private const string _homeFaxNumberTagName = "homeFaxNumber";
        private const string _homeTelephoneNumberTagName = "homeTelephoneNumber";
        private const string _otherAddressCityTagName = "otherAddressCity";
        private const string _otherAddressCountryTagName = "otherAddressCountry";
        private const string _otherAddressPostalCodeTagName = "otherAddressPostalCode";
        private const string _otherAddressStateTagName = "otherAddressState";
        private const string _otherAddressStreetTagName = "otherAddressStreet";
        private const string _otherNotesTagName = "otherNotes";
        private const string _bodyTagName = "body";
        private const string _categoriesTagName = "categories";
        private const string _pagerNumberTagName = "pagerNumber";
        private const string _suffixTagName = "suffix";
        private const string _titleTagName = "title";
        private const string _otherTitleTagName = "otherTitle";
        private const string _spouseTagName = "spouse";
        private const string _childrenTagName = "children";
        private const string _icqNumberTagName = "icqNumber";
        private const string _skypeNameOrNumberTagName = "skypeNameOrNumber";
        private const string _msnTagName = "msn";
        private const string _shortDescriptionTagName = "shortDescription";
        private const string _geoLocationTagName = "geoLocation";
        private const string _liveMessengerEncodedUIDTagName = "liveMessengerEncodedUID";
        private const string _linkedInUIDTagName = "linkedInUID";
        private const string _creationDescriptorTagName = "creationDescriptor";
        private const string _lastUpdateDescriptorTagName = "lastUpdateDescriptor";
        private const string _bookmarksTagName = "bookmarks";
        private const string _pricesListCodeTagName = "pricesListCode";
        private const string _discountTagName = "discount";
        private const string _discountTypeTagName = "discountType";
        private const string _bankAccountTagName = "bankAccount";
        private const string _studyTitle1TagName = "studyTitle1";
        private const string _studyYear1TagName = "studyYear1";
        private const string _studySchool1TagName = "studySchool1";
        private const string _studyMark1TagName = "studyMark1";
        private const string _studyTitle2TagName = "studyTitle2";
        private const string _studyYear2TagName = "studyYear2";
        private const string _studySchool2TagName = "studySchool2";
        private const string _studyMark2TagName = "studyMark2";
        private const string _studyTitle3TagName = "studyTitle3";
        private const string _studyYear3TagName = "studyYear3";
        private const string _studySchool3TagName = "studySchool3";
        private const string _studyMark3TagName = "studyMark3";
        private const string _studyTitle4TagName = "studyTitle4";
        private const string _studyYear4TagName = "studyYear4";
        private const string _studySchool4TagName = "studySchool4";
        private const string _studyMark4TagName = "studyMark4";
        private const string _studyOtherInfoTagName = "studyOtherInfo";
        
        /// <summary>
        /// Tag names for the ten visibility booleans. On write they go through the untyped
        /// SerializeIntoXmlNode overload, and on read through FromParentXmlNode_Bool, each with
        /// false as the fallback.
        /// </summary>
        private const string _isMiscInfoPublicTagName = "isMiscInfoPublic";
        private const string _isAnagraphicInfoPublicTagName = "isAnagraphicInfoPublic";
        private const string _isBusinessInfoPublicTagName = "isBusinessInfoPublic";
        private const string _isContactsInfoPublicTagName = "isContactsInfoPublic";
        private const string _isHomeInfoPublicTagName = "isHomeInfoPublic";
        private const string _isOtherAddressInfoPublicTagName = "isOtherAddressInfoPublic";
        private const string _isPublicTagName = "isPublic";
        private const string _isInternalTagName = "isInternal";
        private const string _isStudiesInfoPublicTagName = "isStudiesInfoPublic";
        private const string _isBirthInfoPublicTagName = "isBirthInfoPublic";
        #endregion

        #region Private vars
        #region _bookmarks
        /// <summary>
        /// Starts as an empty list, and the Bookmarks setter swaps a null for a new empty list, so
        /// code reading this field through Bookmarks does not meet null. FromXmlNode passes the
        /// current list in as the fallback for a missing bookmarks element.
        /// </summary>
        private List<string> _bookmarks = new List<string>();
        #endregion
        #region _businessOfficerRank
        /// <summary>
        /// Starts at 0 for a new contact. When FromXmlNode finds no businessOfficerRank element it
        /// stores int.MaxValue instead, so a contact built in code and one loaded from XML without
        /// the tag hold different values.
        /// </summary>
        private int _businessOfficerRank;
        #endregion
        #region _newsLetterAuthorization
        private bool _newsLetterAuthorization;
        #endregion
        #region _creationDescriptor
        /// <summary>
        /// Every constructor assigns a fresh MITEBEX_CreationDescriptor here and a fresh
        /// MITEBEX_LastUpdateDescriptor in _lastUpdateDescriptor. Both are exposed only as
        /// MITEBEX_IActionDescriptor, through get-only properties. Callers cannot replace them, but
        /// they can change their contents, as SaveData does.
        /// </summary>
        private MITEBEX_ICreationDescriptor _creationDescriptor;
        #endregion
        #region _enabled
        /// <summary>
        /// New contacts start enabled.
        /// </summary>
        private bool _enabled = true;
        #endregion
        #region _lastUpdateDescriptor
        private MITEBEX_ILastUpdateDescriptor _lastUpdateDescriptor;
        #endregion
        #region _isPublicInfo
        /// <summary>
        /// All ten flags default to false and fall back to false in FromXmlNode. None of the
        /// description getters in this class checks them, so BusinessAddress, HomeAddress and the
        /// rest show data whatever these flags say.
        /// </summary>
        private bool _isMiscInfoPublic;
        private bool _isAnagraphicInfoPublic;
        private bool _isBusinessInfoPublic;
        private bool _isContactsInfoPublic;
        private bool _isHomeInfoPublic;
        private bool _isOtherAddressInfoPublic;
        private bool _isPublic;
        private bool _isInternal;
        private bool _isStudiesInfoPublic;
        private bool _isBirthInfoPublic;
        #endregion
        #region antitrust vars
        /// <summary>
        /// Label placed before a postal code in BusinessAddress and HomeAddress, giving for example
        /// "CAP 123". FromXmlNode falls back to the same "CAP" when the element is missing, so
        /// loading does not blank the label.
        /// </summary>
        private string _postalCodeName = "CAP";
        private string _businessAddressCity = String.Empty;
        private string _businessAddressCountry = String.Empty;
        private string _businessAddressPostalCode = String.Empty;
        private string _businessAddressState = String.Empty;
        private string _businessAddressStreet = String.Empty;
        private string _businessFaxNumber = String.Empty;
        private string _businessTelephoneNumber = String.Empty;
        private string _companyFullName = String.Empty;
        private string _companyName = String.Empty;
        private string _mobileTelephoneNumber = String.Empty;
        private string _carTelephoneNumber = String.Empty;
        private string _radioTelephoneNumber = String.Empty;
        private string _internalTechnicReferralEmail = String.Empty;
        /// <summary>
        /// The BusinessCodeNumber property reads and writes this object's Value instead of holding
        /// a string. It is serialized as an object, not as a plain string element.
        /// </summary>
        private MITEBEX_CompanyBusinessCodeNumber _businessCodeNumber = new MITEBEX_CompanyBusinessCodeNumber();
        /// <summary>
        /// No property in this class exposes the bag. It is only written and read by the XML
        /// methods, and FromXmlNode supplies a new parameterless bag as the fallback.
        /// </summary>
        private MITEBEX_XmlSerializablePropertyBag _extendedProperties = new MITEBEX_XmlSerializablePropertyBag(true, string.Empty);
        #endregion
        #region Anagraphics vars
        private string _firstName = string.Empty;
        private string _nickname = string.Empty;
        private string _lastName = string.Empty;
        private string _middleName = string.Empty;
        /// <summary>
        /// DateTime.MinValue is the starting birth date and also the fallback FromXmlNode uses when
        /// the birthDate element is absent.
        /// </summary>
        private DateTime _birthDate = DateTime.MinValue;
        private string _birthAddressCity = String.Empty;
        private string _birthAddressCountry = String.Empty;
        private string _birthAddressPostalCode = String.Empty;
        private string _birthAddressState = String.Empty;
        private string _birthAddressStreet = String.Empty;
        #endregion
        #region _fileAs
        /// <summary>
        /// While this stays without readable content, GetFileAs returns FriendlyDescription in its
        /// place.
        /// </summary>
        private string _fileAs = string.Empty;
        #endregion
        #region emails
        private string _email1Address = string.Empty;
        private string _email2Address = string.Empty;
        private string _email3Address = string.Empty;
        private string _gravatarEmailAddress = string.Empty;
        #endregion
        #region web info
        private string _webPage = string.Empty;
        private string _googleAnalyticsUID = string.Empty;
        private string _googleMapsUID = string.Empty;
        private string _googleMapsMapUrl = string.Empty;
        private string _googleMapsMapDetailsUrl = string.Empty;
        #endregion
        #region _home data
        private string _home2TelephoneNumber = String.Empty;
        private string _homeAddressCity = String.Empty;
        private string _homeAddressCountry = String.Empty;
        private string _homeAddressPostalCode = String.Empty;
        private string _homeAddressState = String.Empty;
        private string _homeAddressStreet = String.Empty;
        private string _homeFaxNumber = String.Empty;
        private string _homeTelephoneNumber = String.Empty;
        #endregion
        #region _other data
        private string _otherAddressCity = String.Empty;
        private string _otherAddressCountry = String.Empty;
        private string _otherAddressPostalCode = String.Empty;
        private string _otherAddressState = String.Empty;
        private string _otherAddressStreet = String.Empty;
        #endregion
        #region _body
        private string _body = String.Empty;
        #endregion
        #region _categories
        private string _categories = String.Empty;
        #endregion
        #region _pagerNumber
        private string _pagerNumber = String.Empty;
        #endregion
        #region _suffix
        private string _suffix = String.Empty;
        #endregion
        #region _title
        private string _title = String.Empty;
        #endregion
        #region _spouse
        private string _spouse = String.Empty;
        #endregion
        #region _children
        private string _children = String.Empty;
        #endregion
        #region _icqNumber
        private string _icqNumber = String.Empty;
        #endregion
        #region _skypeNameOrNumber
        private string _skypeNameOrNumber = String.Empty;
        #endregion
        #region _msn
        private string _msn = String.Empty;
        #endregion
        #region _shortDescription
        private string _shortDescription = String.Empty;
        #endregion
        #region _geoLocation
        /// <summary>
        /// Starts as an empty MITEBEX_GeoLocation, and the GeoLocation setter refuses null.
        /// </summary>
        private MITEBEX_IGeoLocation _geoLocation = new MITEBEX_GeoLocation();
        #endregion
        #region study
        private string _studyTitle1 = string.Empty;
        /// <summary>
        /// Every study year starts at int.MinValue, the same fallback FromXmlNode uses for a
        /// missing year element.
        /// </summary>
        private int _studyYear1 = int.MinValue;
        private string _studySchool1 = string.Empty;
        private string _studyMark1 = string.Empty;
        private string _studyTitle2 = string.Empty;
        private int _studyYear2 = int.MinValue;
        private string _studySchool2 = string.Empty;
        private string _studyMark2 = string.Empty;
        private string _studyTitle3 = string.Empty;
        private int _studyYear3 = int.MinValue;
        private string _studySchool3 = string.Empty;
        private string _studyMark3 = string.Empty;
        private string _studyTitle4 = string.Empty;
        private int _studyYear4 = int.MinValue;
        private string _studySchool4 = string.Empty;
        private string _studyMark4 = string.Empty;
        private string _studyOtherInfo = string.Empty;
        #endregion
        #endregion Private vars

        #region Constructor and initialization
        /// <summary>
        /// Lets the base class restore its own state from SerializationInfo. This constructor then
        /// gives the contact brand-new creation and last-update descriptors instead of reading them
        /// from info.
        /// </summary>
        public MITEBEX_Contact(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            _creationDescriptor = new MITEBEX_CreationDescriptor();
            _lastUpdateDescriptor = new MITEBEX_LastUpdateDescriptor();
        }
        /// <summary>
        /// Passes the creating MITEBEX_ContactFactory to the base constructor. Every longer factory
        /// constructor below chains back to this one first.
        /// </summary>
        public MITEBEX_Contact(MITEBEX_ContactFactory creatorFactory) : base(creatorFactory)
        {
            _creationDescriptor = new MITEBEX_CreationDescriptor();
            _lastUpdateDescriptor = new MITEBEX_LastUpdateDescriptor();
        }
        /// <summary>
        /// Used when no factory is at hand, for example before FromXmlNode fills the object. The
        /// base parameterless constructor runs implicitly.
        /// </summary>
        public MITEBEX_Contact()
        {
            _creationDescriptor = new MITEBEX_CreationDescriptor();
            _lastUpdateDescriptor = new MITEBEX_LastUpdateDescriptor();
        }
        /// <summary>
        /// Runs the factory constructor, then stores fn through SetFirstName. If the setter returns
        /// false, construction stops with MITEBEX_Exception code 1027.
        /// </summary>
        public MITEBEX_Contact(MITEBEX_ContactFactory creatorFactory, string fn) : this(creatorFactory)
        {
            _creationDescriptor = new MITEBEX_CreationDescriptor();
            _lastUpdateDescriptor = new MITEBEX_LastUpdateDescriptor();
            if (!SetFirstName(fn))
            {
                throw new MITEBEX_Exception(1027L, "Invalid First Name");
            }
        }
        /// <summary>
        /// Chains through the first-name constructor, so the first name is set before the middle
        /// name. A false result from SetMiddleName raises code 1028.
        /// </summary>
        public MITEBEX_Contact(MITEBEX_ContactFactory creatorFactory, string fn, string mn) : this(creatorFactory,fn)
        {
            _creationDescriptor = new MITEBEX_CreationDescriptor();
            _lastUpdateDescriptor = new MITEBEX_LastUpdateDescriptor();
            if (!SetMiddleName(mn))
            {
                throw new MITEBEX_Exception(1028L, "Invalid Middle Name");
            }
        }
        /// <summary>
        /// Chain order is factory, then first, middle and last name. A false result from
        /// SetLastName raises code 1029.
        /// </summary>
        public MITEBEX_Contact(MITEBEX_ContactFactory creatorFactory, string fn, string mn, string ln) : this(creatorFactory,fn,mn)
        {
            _creationDescriptor = new MITEBEX_CreationDescriptor();
            _lastUpdateDescriptor = new MITEBEX_LastUpdateDescriptor();
            if (!SetLastName(ln))
            {
                throw new MITEBEX_Exception(1029L, "Invalid Last Name");
            }
        }
        /// <summary>
        /// The email goes straight into _email1Address, with no setter or SafeCastToString step. A
        /// null e therefore stays null, and GetMailAddress and the description getters then see
        /// null.
        /// </summary>
        public MITEBEX_Contact(MITEBEX_ContactFactory creatorFactory, string fn, string mn, string ln, string e) : this(creatorFactory,fn,mn,ln)
        {
            _creationDescriptor = new MITEBEX_CreationDescriptor();
            _lastUpdateDescriptor = new MITEBEX_LastUpdateDescriptor();
            _email1Address = e;
        }
        /// <summary>
        /// The last link of the chain: factory, then first, middle and last name, then email, then
        /// the nickname. The nickname is also assigned straight to the field, bypassing
        /// SetNickname.
        /// </summary>
        public MITEBEX_Contact(MITEBEX_ContactFactory creatorFactory, string fn, string mn, string ln, string e, string nn) : this(creatorFactory,fn,mn,ln,e)
        {
            _creationDescriptor = new MITEBEX_CreationDescriptor();
            _lastUpdateDescriptor = new MITEBEX_LastUpdateDescriptor();
            _nickname = nn;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Returns the live list, not a copy, so Add and Remove on the result change this contact's
        /// bookmarks directly.
        /// </summary>
        public List<string> Bookmarks
        {
            get { return _bookmarks; }
            set { _bookmarks = (value != null ? value : new List<string>()); }
        }
        #region LastUpdateDescriptor
        /// <summary>
        /// Get-only. SaveData still changes the descriptor's AuthorCodeString and ActionDate
        /// through this property before the base save, so its contents do change over the object's
        /// life.
        /// </summary>
        [Description("The date of the last modification made to the item"), Category("Status"), MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput), Browsable(true)]
        public MITEBEX_IActionDescriptor LastUpdateDescriptor
        {
            get
            {
                return _lastUpdateDescriptor; 
            }
        }
        #endregion
        #region CreationDescriptor
        /// <summary>
        /// SaveData in this class leaves this descriptor alone. Its contents come from the
        /// constructor or from FromXmlNode.
        /// </summary>
        [Browsable(true), MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput), Description("The creation date of the item"), Category("Status")]
        public MITEBEX_IActionDescriptor CreationDescriptor
        {
            get
            {
                return _creationDescriptor;
            }
        }
        #endregion
        #region Anagraphics properties
        /// <summary>
        /// Auto-property serialized under the literal tag "isCompany". The description getters in
        /// this class choose between business and person text by whether CompanyName has readable
        /// content, not by this flag.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public bool IsCompany
        {
            get; set;
        }
        /// <summary>
        /// This and the other auto string properties around it start as null, not string.Empty like
        /// the field-backed ones, until a caller or FromXmlNode sets them. FromXmlNode uses
        /// string.Empty as their fallback.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string PricesListCode
        {
            get;
            set;
        }
        /// <summary>
        /// Plain double with no range check, so negative or very large values are stored as given.
        /// It is written with SerializeIntoXmlNode_Double, and FromXmlNode falls back to 0.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public double Discount
        {
            get;
            set;
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string DiscountType
        {
            get;
            set;
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BankAccount
        {
            get;
            set;
        }
        #region StudyXXX
        /// <summary>
        /// Four numbered study slots, each with title, year, school and mark, plus StudyOtherInfo.
        /// All are plain pass-throughs, and nothing in this class ties a slot's fields together or
        /// checks that slots are filled in order.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudyTitle1
        {
            get { return _studyTitle1; }
            set { _studyTitle1 = value; }
        }
        /// <summary>
        /// No validation on the year. int.MinValue is the default, so code reading this should
        /// expect that value when no year was given.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public int StudyYear1
        {
            get { return _studyYear1; }
            set { _studyYear1 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudySchool1
        {
            get { return _studySchool1; }
            set { _studySchool1 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudyMark1
        {
            get { return _studyMark1; }
            set { _studyMark1 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudyTitle2
        {
            get { return _studyTitle2; }
            set { _studyTitle2 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public int StudyYear2
        {
            get { return _studyYear2; }
            set { _studyYear2 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudySchool2
        {
            get { return _studySchool2; }
            set { _studySchool2 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudyMark2
        {
            get { return _studyMark2; }
            set { _studyMark2 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudyTitle3
        {
            get { return _studyTitle3; }
            set { _studyTitle3 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public int StudyYear3
        {
            get { return _studyYear3; }
            set { _studyYear3 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudySchool3
        {
            get { return _studySchool3; }
            set { _studySchool3 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudyMark3
        {
            get { return _studyMark3; }
            set { _studyMark3 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudyTitle4
        {
            get { return _studyTitle4; }
            set { _studyTitle4 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public int StudyYear4
        {
            get { return _studyYear4; }
            set { _studyYear4 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudySchool4
        {
            get { return _studySchool4; }
            set { _studySchool4 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudyMark4
        {
            get { return _studyMark4; }
            set { _studyMark4 = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string StudyOtherInfo
        {
            get { return _studyOtherInfo; }
            set { _studyOtherInfo = value; }
        }
        #endregion
        /// <summary>
        /// No check against future dates or the DateTime.MinValue default. None of the description
        /// getters here reads it.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public DateTime BirthDate
        {
            get { return _birthDate; }
            set { _birthDate = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string MSN
        {
            get { return _msn; }
            set { _msn = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string GravatarEmailAddress
        {
            get { return _gravatarEmailAddress; }
            set { _gravatarEmailAddress = value; }
        }
        /// <summary>
        /// Unlike its neighbours, this setter routes the value through
        /// MITEBEX_Utils.SafeCastToString before storing it.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string InternalTechnicReferralEmail
        {
            get { return _internalTechnicReferralEmail; }
            set { _internalTechnicReferralEmail = MITEBEX_Utils.SafeCastToString(value); }
        }
        #region Web properties
        /// <summary>
        /// Stored and serialized as given. Nothing here parses or checks these identifiers and
        /// URLs.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string GoogleAnalyticsUID
        {
            get { return _googleAnalyticsUID; }
            set { _googleAnalyticsUID = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string GoogleMapsUID
        {
            get { return _googleMapsUID; }
            set { _googleMapsUID = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string GoogleMapsMapUrl
        {
            get { return _googleMapsMapUrl; }
            set { _googleMapsMapUrl = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string GoogleMapsMapDetailsUrl
        {
            get { return _googleMapsMapDetailsUrl; }
            set { _googleMapsMapDetailsUrl = value; }
        }
        #endregion
        #region Home properties
        /// <summary>
        /// The city, state, street, postal code and country here are the parts HomeAddress joins.
        /// Home2TelephoneNumber is used only by ContactsFullDescription.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string Home2TelephoneNumber
        {
            get { return _home2TelephoneNumber; }
            set { _home2TelephoneNumber = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string HomeAddressCity
        {
            get { return _homeAddressCity; }
            set { _homeAddressCity = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string HomeAddressCountry
        {
            get { return _homeAddressCountry; }
            set { _homeAddressCountry = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string HomeAddressPostalCode
        {
            get { return _homeAddressPostalCode; }
            set { _homeAddressPostalCode = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string HomeAddressState
        {
            get { return _homeAddressState; }
            set { _homeAddressState = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string HomeAddressStreet
        {
            get { return _homeAddressStreet; }
            set { _homeAddressStreet = value; }
        }
       #endregion
        #region Birth properties
        /// <summary>
        /// Birth place fields are serialized but not used by any of the description getters in this
        /// class.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BirthAddressCity
        {
            get { return _birthAddressCity; }
            set { _birthAddressCity = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BirthAddressCountry
        {
            get { return _birthAddressCountry; }
            set { _birthAddressCountry = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BirthAddressPostalCode
        {
            get { return _birthAddressPostalCode; }
            set { _birthAddressPostalCode = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BirthAddressState
        {
            get { return _birthAddressState; }
            set { _birthAddressState = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BirthAddressStreet
        {
            get { return _birthAddressStreet; }
            set { _birthAddressStreet = value; }
        }
        #endregion
        #region Addresses and Tel. numbers
        /// <summary>
        /// Both numbers appear only in ContactsFullDescription, which lists the home telephone as
        /// its first telephone line.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string HomeFaxNumber
        {
            get { return _homeFaxNumber; }
            set { _homeFaxNumber = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string HomeTelephoneNumber
        {
            get { return _homeTelephoneNumber; }
            set { _homeTelephoneNumber = value; }
        }
        #region Other data
        /// <summary>
        /// These five Other auto-properties start as null until set. FromXmlNode gives them
        /// string.Empty when their elements are missing.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string OtherNotes { get; set; }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string OtherTitle { get; set; }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string OtherFirstName { get; set; }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string OtherMiddleName { get; set; }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string OtherLastName { get; set; }
        /// <summary>
        /// The other-address parts are stored and serialized but, unlike the home and business
        /// ones, are not joined into any address string here.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string OtherAddressCity
        {
            get { return _otherAddressCity; }
            set { _otherAddressCity = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string OtherAddressCountry
        {
            get { return _otherAddressCountry; }
            set { _otherAddressCountry = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string OtherAddressPostalCode
        {
            get { return _otherAddressPostalCode; }
            set { _otherAddressPostalCode = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string OtherAddressState
        {
            get { return _otherAddressState; }
            set { _otherAddressState = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string OtherAddressStreet
        {
            get { return _otherAddressStreet; }
            set { _otherAddressStreet = value; }
        }
        #endregion
        #endregion
        #region Other data
        /// <summary>
        /// Free-text body. It is stored and serialized as given, and is not part of any
        /// description.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }
        /// <summary>
        /// Categories live in one string. GetCategoriesList below turns that string into a list
        /// through MITEBEX_Utils.FromCSVToStringList, and there is no member that takes a list
        /// back.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string Categories
        {
            get { return _categories; }
            set { _categories = value; }
        }
        public List<string> GetCategoriesList()
        {
            return MITEBEX_Utils.FromCSVToStringList(this.Categories);
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string PagerNumber
        {
            get { return _pagerNumber; }
            set { _pagerNumber = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string Suffix
        {
            get { return _suffix; }
            set { _suffix = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string ICQNumber
        {
            get { return _icqNumber; }
            set { _icqNumber = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string SkypeNameOrNumber
        {
            get { return _skypeNameOrNumber; }
            set { _skypeNameOrNumber = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string Spouse
        {
            get { return _spouse; }
            set { _spouse = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string Children
        {
            get { return _children; }
            set { _children = value; }
        }
        /// <summary>
        /// These two auto-properties carry no MITEBEX_DataInterfaceField attribute, unlike their
        /// neighbours, but SerializeIntoXmlNode and FromXmlNode still handle them.
        /// </summary>
        public string LiveMessengerEncodedUID { get; set; }
        public string LinkedInUID { get; set; }
        #endregion
        #region public fiscal code
        /// <summary>
        /// Shown with a "C.F.:" label in FullBusinessDescription and FullPersonDescription whenever
        /// it has readable content.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string FiscalCode
        {
            get; set;
        }
        #endregion
        /// <summary>
        /// ToString returns FriendlyDescription, so it changes whenever that description changes.
        /// </summary>
        public override string ToString()
        {
            // Just gives friendly description in the 'string' object form.
            return this.FriendlyDescription;
        }
        #region Business Information properties
        /// <summary>
        /// The business address parts feed BusinessAddress. BusinessOrHomeAddress looks only at
        /// BusinessAddressCity when choosing between business and home.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BusinessAddressCity
        {
            get{ return _businessAddressCity; }
            set{ _businessAddressCity = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BusinessAddressCountry
        {
            get{ return _businessAddressCountry; }
            set{ _businessAddressCountry = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BusinessAddressPostalCode
        {
            get{ return _businessAddressPostalCode; }
            set{ _businessAddressPostalCode = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BusinessAddressState
        {
            get{ return _businessAddressState; }
            set{ _businessAddressState = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BusinessAddressStreet
        {
            get{ return _businessAddressStreet; }
            set{ _businessAddressStreet = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BusinessFaxNumber
        {
            get{ return _businessFaxNumber; }
            set{ _businessFaxNumber = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BusinessTelephoneNumber
        {
            get{ return _businessTelephoneNumber; }
            set{ _businessTelephoneNumber = value; }
        }
        /// <summary>
        /// Plain flag, serialized with SerializeIntoXmlNode_Bool and read back with false as the
        /// fallback.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public bool NewsLetterAuthorization
        {
            get { return _newsLetterAuthorization; }
            set { _newsLetterAuthorization = value; }
        }
        /// <summary>
        /// No range rule. See _businessOfficerRank for the differing defaults when new and when
        /// loaded.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public int BusinessOfficerRank
        {
            get { return _businessOfficerRank; }
            set { _businessOfficerRank = value; }
        }
        /// <summary>
        /// Whether this has readable content decides, in FriendlyDescription,
        /// ShortBusinessOrPersonDescription, ShortBusinessOrPersonName and
        /// FullBusinessOrPersonDescription, whether the contact is shown as a business.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string CompanyName
        {
            get{ return _companyName; }
            set{ _companyName = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string CompanyFullName
        {
            // The getter falls back through GetFirstNotEmptyAndNotNullString to CompanyName, but
            // the setter and the serializer use the raw _companyFullName. The fallback is
            // therefore never persisted, and reading back always gives the stored value.
            get{ return MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(_companyFullName, this.CompanyName) ; }
            set{ _companyFullName = value; }
        }
        /// <summary>
        /// Returns a short business description, if CompanyName is filled in, or a short person description.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.MayBeExchangedAsOutput_DoesntRequireKey, MITEBEX_KeyType.InformativeShortDescriptionKey)]
        public string ShortBusinessOrPersonDescription
        {
            get
            {
                // A contact with a company name gets ShortBusinessDescription, which may still
                // hold the person's name in brackets. Any other contact gets
                // ShortPersonDescription.
                return MITEBEX_Utils.HasReadableContent(CompanyName) ? ShortBusinessDescription : ShortPersonDescription;
            }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.MayBeExchangedAsOutput_DoesntRequireKey, MITEBEX_KeyType.InformativeShortDescriptionKey)]
        public string ShortBusinessOrPersonName
        {
            get
            {
                // Unlike ShortBusinessOrPersonDescription, the business branch returns the bare
                // CompanyName, with no person part appended.
                return MITEBEX_Utils.HasReadableContent(CompanyName) ? CompanyName : ShortPersonDescription;
            }
        }
        #endregion
        #region Communication properties
        /// <summary>
        /// Changing this changes the label placed before postal codes in both BusinessAddress and
        /// HomeAddress.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string PostalCodeName
        {
            get { return _postalCodeName; }
            set { _postalCodeName = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.MayBeExchangedAsOutput_DoesntRequireKey, MITEBEX_KeyType.InformativeShortDescriptionKey)]
        public string BusinessAddress
        {
            get
            {
                // Joins up to five parts, each only when HasReadableContent accepts it. Separators
                // go in only when something came before. With city A, state B, street C, postal
                // code 123 and country D, the result is "A (B) - C - CAP 123 (D)". With only the
                // postal code and country, it is "CAP 123 (D)".
                string retVal = string.Empty;
                if (MITEBEX_Utils.HasReadableContent(this.BusinessAddressCity)) retVal += this.BusinessAddressCity;
                // The state is bracketed only when a city came before it. Alone, it is written
                // bare and becomes the start of the string.
                if (MITEBEX_Utils.HasReadableContent(this.BusinessAddressState))
                {
                    if (MITEBEX_Utils.HasReadableContent(retVal))
                    {
                        retVal += " (";
                        retVal += this.BusinessAddressState;
                        retVal += ")";
                    }
                    else
                    {
                        retVal += this.BusinessAddressState;
                    }
                }
                if (MITEBEX_Utils.HasReadableContent(this.BusinessAddressStreet))
                {
                    if (MITEBEX_Utils.HasReadableContent(retVal))
                    {
                        retVal += " - ";
                        retVal += this.BusinessAddressStreet;
                    }
                    else
                    {
                        retVal += this.BusinessAddressStreet;
                    }
                }
                if (MITEBEX_Utils.HasReadableContent(this.BusinessAddressPostalCode))
                {
                    if (MITEBEX_Utils.HasReadableContent(retVal))
                    {
                        retVal = retVal + " - " + this.PostalCodeName + " " + this.BusinessAddressPostalCode;
                    }
                    else
                    {
                        retVal = retVal + this.PostalCodeName + " " + this.BusinessAddressPostalCode;
                    }
                }

                // With no earlier part, the country is written as "(D)" with no leading space,
                // since there is nothing to separate it from.
                if (MITEBEX_Utils.HasReadableContent(this.BusinessAddressCountry))
                {
                    if (MITEBEX_Utils.HasReadableContent(retVal))
                        retVal = retVal + " (" + this.BusinessAddressCountry + ")";
                    else
                        retVal = retVal + "(" + this.BusinessAddressCountry + ")";
                }

                return retVal;
            }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.MayBeExchangedAsOutput_DoesntRequireKey, MITEBEX_KeyType.InformativeShortDescriptionKey)]
        public string ShortBusinessDescription
        {
            get
            {
                // Starts from CompanyName and adds the person description, in brackets, when there
                // is a company name. For CompanyName "Co", first name F and last name L the result
                // is "Co (F L)". With no company name it is plain "F L". If either FirstName or
                // LastName lacks readable content, the person part is left out and only
                // CompanyName remains.
                string retVal = this.CompanyName;
                string pDescr = this.ShortPersonDescription;
                if (MITEBEX_Utils.HasReadableContent(pDescr)
                    && MITEBEX_Utils.HasReadableContent(this.FirstName)
                    && MITEBEX_Utils.HasReadableContent(this.LastName))
                {
                    if (!MITEBEX_Utils.HasReadableContent(retVal))
                    {
                        retVal += pDescr;
                    }
                    else
                    {
                        retVal += " (";
                        retVal += pDescr;
                        retVal += ")";
                    }
                }

                return retVal;
            }
        }
        /// <summary>
        /// Gets all the full description of a contact's business address
        /// information (built by including the Person's description,
        /// the code numbers and the contact numbers/data).
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.MayBeExchangedAsOutput_DoesntRequireKey, MITEBEX_KeyType.InformativeShortDescriptionKey)]
        public string FullBusinessDescription
        {
            get
            {
                // Always begins with ShortBusinessDescription, one space and BusinessAddress. The
                // VAT number, fiscal code, business telephone and first email are then appended,
                // each with its own " - " label, only when it has content. For example, "Co A -
                // P.IVA: 1 - Tel.: 2".
                string retVal = this.ShortBusinessDescription + " " + 
                    this.BusinessAddress;
                if (MITEBEX_Utils.HasReadableContent(this.BusinessCodeNumber))
                {
                    retVal += " - P.IVA: " + this.BusinessCodeNumber;
                }
                if (MITEBEX_Utils.HasReadableContent(this.FiscalCode))
                {
                    retVal += " - C.F.: " + this.FiscalCode;
                }
                if (MITEBEX_Utils.HasReadableContent(this.BusinessTelephoneNumber))
                {
                    retVal += " - Tel.: " + this.BusinessTelephoneNumber;
                }
                if (MITEBEX_Utils.HasReadableContent(this.Email1Address))
                {
                    retVal += " - Email: " + this.Email1Address;
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets a short description of a contact's name (title, first, middle and last name).
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.MayBeExchangedAsOutput_DoesntRequireKey, MITEBEX_KeyType.InformativeShortDescriptionKey)]
        public string ShortPersonDescription
        {
            get
            {
                // The first three slots each receive what GetConditionalString returns for the
                // field and the field plus a trailing space, and the last name goes in bare. The
                // final Trim removes spaces left at either end. For example, title T and first
                // name F with no middle or last name would give "T F " before trimming and "T F"
                // after.
                string formatMask = "{0}{1}{2}{3}";
                string retVal = string.Format(formatMask, 
                                        MITEBEX_Utils.GetConditionalString(this.Title, this.Title + " "),
                                        MITEBEX_Utils.GetConditionalString(this.FirstName, this.FirstName + " "),
                                        MITEBEX_Utils.GetConditionalString(this.MiddleName, this.MiddleName + " "),
                                        this.LastName);
                return MITEBEX_Utils.SafeCastToString(retVal).Trim();
            }
        }
        /// <summary>
        /// Gets all the full description of a contact's personal information
        /// (Person's description, Home address, etc.)
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.MayBeExchangedAsOutput_DoesntRequireKey, MITEBEX_KeyType.InformativeShortDescriptionKey)]
        public string FullPersonDescription
        {
            get
            {
                // The person description and HomeAddress are always joined by one space, even when
                // either is empty. "; " is added before the fiscal code only when retVal already
                // has readable content.
                string retVal = this.ShortPersonDescription + " " +
                                this.HomeAddress;
                if (MITEBEX_Utils.HasReadableContent(this.FiscalCode))
                {
                    if (MITEBEX_Utils.HasReadableContent(retVal))
                    {
                            retVal += "; ";
                    }
                    retVal += "C.F.: " + this.FiscalCode;
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets a description string of the contact's home address
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.MayBeExchangedAsOutput_DoesntRequireKey, MITEBEX_KeyType.InformativeShortDescriptionKey)]
        public string HomeAddress
        {
            get
            {
                // Built by the same rules and separators as BusinessAddress, using the home fields
                // and the same PostalCodeName label.
                string retVal = string.Empty;
                if(MITEBEX_Utils.HasReadableContent(this.HomeAddressCity))
                {
                    retVal += this.HomeAddressCity;
                }
                if(MITEBEX_Utils.HasReadableContent(this.HomeAddressState))
                {
                    if(MITEBEX_Utils.HasReadableContent(retVal))
                    {
                        retVal += " (";
                        retVal += this.HomeAddressState;
                        retVal += ")";
                    }
                    else
                    {
                        retVal += this.HomeAddressState;
                    }
                }
                if (MITEBEX_Utils.HasReadableContent(this.HomeAddressStreet))
                {
                    if (MITEBEX_Utils.HasReadableContent(retVal))
                    {
                        retVal += " - ";
                        retVal += this.HomeAddressStreet;
                    }
                    else
                    {
                        retVal += this.HomeAddressStreet;
                    }
                }
                if (MITEBEX_Utils.HasReadableContent(this.HomeAddressPostalCode))
                {
                    if (MITEBEX_Utils.HasReadableContent(retVal))
                    {
                        retVal = retVal + " - " + this.PostalCodeName + " " + this.HomeAddressPostalCode;
                    }
                    else
                    {
                        retVal = retVal + this.PostalCodeName + " " + this.HomeAddressPostalCode;
                    }
                }
                
                if (MITEBEX_Utils.HasReadableContent(this.HomeAddressCountry))
                {
                    if (MITEBEX_Utils.HasReadableContent(retVal))
                        retVal = retVal + " (" + this.HomeAddressCountry + ")";
                    else
                        retVal = retVal + "(" + this.HomeAddressCountry + ")";
                }

                return retVal;
            }
        }
        /// <summary>
        /// Gets either this.BusinessAddress or, if the business city is empty, this.HomeAddress.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.MayBeExchangedAsOutput_DoesntRequireKey, MITEBEX_KeyType.InformativeShortDescriptionKey)]
        public string BusinessOrHomeAddress
        {
            get
            {
                // The choice rests on the business city alone. A contact with a business street
                // and postal code but no business city gets HomeAddress instead.
                return (!MITEBEX_Utils.HasReadableContent(this.BusinessAddressCity)) ? this.HomeAddress : this.BusinessAddress;
            }
        }
        /// <summary>
        /// Gets a string with the full description of both Person and Business descriptions.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.MayBeExchangedAsOutput_DoesntRequireKey, MITEBEX_KeyType.InformativeShortDescriptionKey)]
        public string FullPersonAndBusinessDescription
        {
            get
            {
                string retVal = this.FullPersonDescription;
                // Uses string.IsNullOrWhiteSpace, not HasReadableContent. The newline is added
                // only when the person part has non-whitespace text, and the business part follows
                // either way.
                if (!string.IsNullOrWhiteSpace(retVal))
                {
                    retVal += Environment.NewLine;
                }
                retVal += this.FullBusinessDescription;
                return retVal;
            }
        }
        /// <summary>
        /// Gets the full description string of a Business contact or the person one of a human one.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.MayBeExchangedAsOutput_DoesntRequireKey, MITEBEX_KeyType.InformativeShortDescriptionKey)]
        public string FullBusinessOrPersonDescription
        {
            get
            {
                // Chooses by CompanyName, like the other business-or-person getters, so IsCompany
                // plays no part here.
                return (!MITEBEX_Utils.HasReadableContent(this.CompanyName)) ? this.FullPersonDescription : this.FullBusinessDescription;
            }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string BusinessCodeNumber
        {
            // Both directions go through the MITEBEX_CompanyBusinessCodeNumber object. The setter
            // passes the value through MITEBEX_Utils.SafeCastToString before handing it to Value.
            get 
            { 
                return _businessCodeNumber.Value; 
            }
            set 
            {
                _businessCodeNumber.Value = MITEBEX_Utils.SafeCastToString(value); 
            }
        }

        /// <summary>
        /// Mobile, car and radio numbers are plain pass-throughs. Mobile and car appear in
        /// ContactsFullDescription, and radio appears in no description.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string MobileTelephoneNumber
        {
            get { return _mobileTelephoneNumber; }
            set { _mobileTelephoneNumber = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string CarTelephoneNumber
        {
            get { return _carTelephoneNumber; }
            set { _carTelephoneNumber = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string RadioTelephoneNumber
        {
            get { return _radioTelephoneNumber; }
            set { _radioTelephoneNumber = value; }
        }
        #endregion
        #endregion
        #endregion
        #region Public methods
        #region Save
        /// <summary>
        /// Stamps the last-update descriptor with the saving identity before delegating to the base
        /// save, so that whatever the base stores already carries the new author and date.
        /// </summary>
        public override void SaveData(
            MITEBEX_DataSourceSaveMode saveMode,
            MITEBEX_IIdentityProfile identity)
        {
            if (identity != null)
            {
                // LastUpdateDescriptor is exposed as MITEBEX_IActionDescriptor, and the author is
                // set through that interface.
                this.LastUpdateDescriptor.AuthorCodeString = identity.CodeString;
                // DateTime.Now is local machine time, not UTC. A null identity skips both
                // assignments, so the descriptor keeps its previous author and date.
                this.LastUpdateDescriptor.ActionDate = DateTime.Now;
            }
            base.SaveData(saveMode, identity);
        }
        #endregion
        #region enabled
        /// <summary>
        /// Plain in-memory flag, true for every new contact.
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }
        #endregion
        #region Serialization and deserialization
        /// <summary>
        /// Writes the base part first, then each field under its tag. The order here fixes the
        /// order of child elements in the XML.
        /// </summary>
        public override void SerializeIntoXmlNode(System.Xml.XmlNode parentNode)
        {
            // Makes sure a MITEBEX_ContactCode exists before the base serializer and the
            // CodeString write further down run.
            if (_code == null)
            {
                _code = new MITEBEX_ContactCode();
            }
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, FirstName, firstNameTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, MiddleName, middleNameTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, LastName, lastNameTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, Nickname, nicknameTagName);
            // FileAs is written through its getter. When _fileAs is blank, the current
            // FriendlyDescription is stored under fileAs, and FromXmlNode later puts that text
            // into _fileAs as a fixed value.
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, FileAs, fileAsTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _email1Address, _email1AddressTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _email2Address, _email2AddressTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _email3Address, _email3AddressTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _gravatarEmailAddress, _gravatarEmailAddressTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _webPage, _webPageTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _googleAnalyticsUID, _googleAnalyticsUIDTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _googleMapsUID, _googleMapsUIDTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _googleMapsMapUrl, _googleMapsMapUrlTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _googleMapsMapDetailsUrl, _googleMapsMapDetailsUrlTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _home2TelephoneNumber, _home2TelephoneNumberTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _homeAddressCity, _homeAddressCityTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _homeAddressCountry, _homeAddressCountryTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _homeAddressPostalCode, _homeAddressPostalCodeTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _homeAddressState, _homeAddressStateTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _homeAddressStreet, _homeAddressStreetTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _homeFaxNumber, _homeFaxNumberTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _homeTelephoneNumber, _homeTelephoneNumberTagName);
            // Dates, study years, visibility flags, geo location, extended properties and the
            // business code number use the untyped SerializeIntoXmlNode overload. Strings,
            // doubles, booleans and Int32 use the named variants.
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _birthDate, _birthDateTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _birthAddressCity, _birthAddressCityTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _birthAddressCountry, _birthAddressCountryTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _birthAddressPostalCode, _birthAddressPostalCodeTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _birthAddressState, _birthAddressStateTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _birthAddressStreet, _birthAddressStreetTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _otherAddressCity, _otherAddressCityTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _otherAddressCountry, _otherAddressCountryTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _otherAddressPostalCode, _otherAddressPostalCodeTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _otherAddressState, _otherAddressStateTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _otherAddressStreet, _otherAddressStreetTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studyTitle1, _studyTitle1TagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studyMark1, _studyMark1TagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studySchool1, _studySchool1TagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _studyYear1, _studyYear1TagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studyTitle2, _studyTitle2TagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studyMark2, _studyMark2TagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studySchool2, _studySchool2TagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _studyYear2, _studyYear2TagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studyTitle3, _studyTitle3TagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studyMark3, _studyMark3TagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studySchool3, _studySchool3TagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _studyYear3, _studyYear3TagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studyTitle4, _studyTitle4TagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studyMark4, _studyMark4TagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studySchool4, _studySchool4TagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _studyYear4, _studyYear4TagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _studyOtherInfo, _studyOtherInfoTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _body, _bodyTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _categories, _categoriesTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _pagerNumber, _pagerNumberTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _suffix, _suffixTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _title, _titleTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _spouse, _spouseTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _children, _childrenTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _icqNumber, _icqNumberTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _skypeNameOrNumber, _skypeNameOrNumberTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _msn, _msnTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _shortDescription, _shortDescriptionTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, LiveMessengerEncodedUID, _liveMessengerEncodedUIDTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, LinkedInUID, _linkedInUIDTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _geoLocation, _geoLocationTagName);
            // FriendlyDescription is a computed value written for readers of the XML. FromXmlNode
            // does not read it.
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, FriendlyDescription, _friendlyDescriptionTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, BankAccount, _bankAccountTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, PricesListCode, _pricesListCodeTagName);
            SerializationProcessor.SerializeIntoXmlNode_Double(parentNode, Discount, _discountTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, DiscountType, _discountTypeTagName);
            SerializationProcessor.SerializeIntoXmlNode_Bool(parentNode, IsCompany, "isCompany");
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _postalCodeName, _postalCodeNameTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _businessAddressCity, _businessAddressCityTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _businessAddressCountry, _businessAddressCountryTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _businessAddressPostalCode, _businessAddressPostalCodeTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _businessAddressState, _businessAddressStateTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _businessAddressStreet, _businessAddressStreetTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _businessFaxNumber, _businessFaxNumberTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _businessTelephoneNumber, _businessTelephoneNumberTagName);
            SerializationProcessor.SerializeIntoXmlNode_Int32(parentNode, _businessOfficerRank, _businessOfficerRankTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _companyName, _companyNameTagName);
            // Writes the raw field, not the CompanyFullName getter, so an empty full name stays
            // empty in the XML rather than copying CompanyName.
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _companyFullName, _companyFullNameTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _mobileTelephoneNumber, _mobileTelephoneNumberTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _carTelephoneNumber, _carTelephoneNumberTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _radioTelephoneNumber, _radioTelephoneNumberTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _internalTechnicReferralEmail, _internalTechnicReferralEmailTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _extendedProperties, _extendedPropertiesTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _businessCodeNumber, _businessCodeNumberTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, FiscalCode, _fiscalCodeTagName);
            // The code is saved as its CodeString under codeString, while FromXmlNode reads _code
            // from the element named by _codeTagName.
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, CodeString, _codeStringTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _isAnagraphicInfoPublic, _isAnagraphicInfoPublicTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _isBirthInfoPublic, _isBirthInfoPublicTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _isBusinessInfoPublic, _isBusinessInfoPublicTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _isContactsInfoPublic, _isContactsInfoPublicTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _isHomeInfoPublic, _isHomeInfoPublicTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _isMiscInfoPublic, _isMiscInfoPublicTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _isOtherAddressInfoPublic, _isOtherAddressInfoPublicTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _isPublic, _isPublicTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _isInternal, _isInternalTagName);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, _isStudiesInfoPublic, _isStudiesInfoPublicTagName);
            // These seven computed descriptions are written so the XML carries ready-made text.
            // FromXmlNode reads none of them, because the getters rebuild them from the stored
            // fields.
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, FullBusinessOrPersonDescription, "fullBusinessOrPersonDescription");
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, FullBusinessDescription, "fullBusinessDescription");
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, FullPersonDescription, "fullPersonDescription");
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, ShortPersonDescription, "shortPersonDescription");
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, ShortBusinessDescription, "shortBusinessDescription");
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, ShortBusinessOrPersonDescription, "shortBusinessOrPersonDescription");
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, ShortBusinessOrPersonName, "shortBusinessOrPersonName");
            SerializationProcessor.SerializeIntoXmlNode_Bool(parentNode, _newsLetterAuthorization, _newsLetterAuthorizationTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, OtherFirstName, _otherFirstNameTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, OtherMiddleName, _otherMiddleNameTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, OtherLastName, _otherLastNameTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, OtherTitle, _otherTitleTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, OtherNotes, _otherNotesTagName);
            // The two descriptors go through the IXmlSerializable variant, matching the
            // FromParentXmlNode_IXmlDeserializable reads in FromXmlNode.
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _creationDescriptor, _creationDescriptorTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _lastUpdateDescriptor, _lastUpdateDescriptorTagName);
            SerializationProcessor.SerializeIntoXmlNode_StringList(parentNode, _bookmarks, _bookmarksTagName);
        }
        /// <summary>
        /// Reverses SerializeIntoXmlNode. Each read names its tag and supplies a fallback used when
        /// the element is missing, mostly string.Empty, false or the field's current value.
        /// </summary>
        public override void FromXmlNode(System.Xml.XmlNode nodo)
        {
            // The base part is read first, so anything the base sets is in place before this class
            // fills its own fields.
            base.FromXmlNode(nodo);

            // Names are read straight into the backing fields, bypassing SetFirstName and the
            // other setters and their SafeCastToString step.
            _firstName = SerializationProcessor.FromParentXmlNode_String(nodo, firstNameTagName, string.Empty);
            _middleName = SerializationProcessor.FromParentXmlNode_String(nodo, middleNameTagName, string.Empty);
            _lastName = SerializationProcessor.FromParentXmlNode_String(nodo, lastNameTagName, string.Empty);
            _nickname = SerializationProcessor.FromParentXmlNode_String(nodo, nicknameTagName, string.Empty);
            _fileAs = SerializationProcessor.FromParentXmlNode_String(nodo, fileAsTagName, string.Empty);
            _email1Address = SerializationProcessor.FromParentXmlNode_String(nodo, _email1AddressTagName, string.Empty);
            _email2Address = SerializationProcessor.FromParentXmlNode_String(nodo, _email2AddressTagName, string.Empty);
            _email3Address = SerializationProcessor.FromParentXmlNode_String(nodo, _email3AddressTagName, string.Empty);
            _gravatarEmailAddress = SerializationProcessor.FromParentXmlNode_String(nodo, _gravatarEmailAddressTagName, string.Empty);
            _webPage = SerializationProcessor.FromParentXmlNode_String(nodo, _webPageTagName, string.Empty);
            _googleAnalyticsUID = SerializationProcessor.FromParentXmlNode_String(nodo, _googleAnalyticsUIDTagName, string.Empty);
            _googleMapsUID = SerializationProcessor.FromParentXmlNode_String(nodo, _googleMapsUIDTagName, string.Empty);
            _googleMapsMapUrl = SerializationProcessor.FromParentXmlNode_String(nodo, _googleMapsMapUrlTagName, string.Empty);
            _googleMapsMapDetailsUrl = SerializationProcessor.FromParentXmlNode_String(nodo, _googleMapsMapDetailsUrlTagName, string.Empty);
            _home2TelephoneNumber = SerializationProcessor.FromParentXmlNode_String(nodo, _home2TelephoneNumberTagName, string.Empty);
            _homeAddressCity = SerializationProcessor.FromParentXmlNode_String(nodo, _homeAddressCityTagName, string.Empty);
            _homeAddressCountry = SerializationProcessor.FromParentXmlNode_String(nodo, _homeAddressCountryTagName, string.Empty);
            _homeAddressPostalCode = SerializationProcessor.FromParentXmlNode_String(nodo, _homeAddressPostalCodeTagName, string.Empty);
            _homeAddressState = SerializationProcessor.FromParentXmlNode_String(nodo, _homeAddressStateTagName, string.Empty);
            _homeAddressStreet = SerializationProcessor.FromParentXmlNode_String(nodo, _homeAddressStreetTagName, string.Empty);
            _homeFaxNumber = SerializationProcessor.FromParentXmlNode_String(nodo, _homeFaxNumberTagName, string.Empty);
            _homeTelephoneNumber = SerializationProcessor.FromParentXmlNode_String(nodo, _homeTelephoneNumberTagName, string.Empty);
            _otherAddressCity = SerializationProcessor.FromParentXmlNode_String(nodo, _otherAddressCityTagName, string.Empty);
            _otherAddressCountry = SerializationProcessor.FromParentXmlNode_String(nodo, _otherAddressCountryTagName, string.Empty);
            _otherAddressPostalCode = SerializationProcessor.FromParentXmlNode_String(nodo, _otherAddressPostalCodeTagName, string.Empty);
            _otherAddressState = SerializationProcessor.FromParentXmlNode_String(nodo, _otherAddressStateTagName, string.Empty);
            _otherAddressStreet = SerializationProcessor.FromParentXmlNode_String(nodo, _otherAddressStreetTagName, string.Empty);
            // The current _birthDate is passed as well as DateTime.MinValue for the read. A
            // contact loaded without the element ends up with DateTime.MinValue.
            _birthDate = SerializationProcessor.FromParentXmlNode<DateTime>(nodo, this._birthDate, _birthDateTagName, DateTime.MinValue);
            _birthAddressCity = SerializationProcessor.FromParentXmlNode_String(nodo, _birthAddressCityTagName, string.Empty);
            _birthAddressCountry = SerializationProcessor.FromParentXmlNode_String(nodo, _birthAddressCountryTagName, string.Empty);
            _birthAddressPostalCode = SerializationProcessor.FromParentXmlNode_String(nodo, _birthAddressPostalCodeTagName, string.Empty);
            _birthAddressState = SerializationProcessor.FromParentXmlNode_String(nodo, _birthAddressStateTagName, string.Empty);
            _birthAddressStreet = SerializationProcessor.FromParentXmlNode_String(nodo, _birthAddressStreetTagName, string.Empty);
            _body = SerializationProcessor.FromParentXmlNode_String(nodo, _bodyTagName, string.Empty);
            _categories = SerializationProcessor.FromParentXmlNode_String(nodo, _categoriesTagName, string.Empty);
            _pagerNumber = SerializationProcessor.FromParentXmlNode_String(nodo, _pagerNumberTagName, string.Empty);
            _suffix = SerializationProcessor.FromParentXmlNode_String(nodo, _suffixTagName, string.Empty);
            _title = SerializationProcessor.FromParentXmlNode_String(nodo, _titleTagName, string.Empty);
            _spouse = SerializationProcessor.FromParentXmlNode_String(nodo, _spouseTagName, string.Empty);
            _children = SerializationProcessor.FromParentXmlNode_String(nodo, _childrenTagName, string.Empty);
            _icqNumber = SerializationProcessor.FromParentXmlNode_String(nodo, _icqNumberTagName, string.Empty);
            _skypeNameOrNumber = SerializationProcessor.FromParentXmlNode_String(nodo, _skypeNameOrNumberTagName, string.Empty);
            _msn = SerializationProcessor.FromParentXmlNode_String(nodo, _msnTagName, string.Empty);
            _shortDescription = SerializationProcessor.FromParentXmlNode_String(nodo, _shortDescriptionTagName, string.Empty);
            this.LiveMessengerEncodedUID = SerializationProcessor.FromParentXmlNode_String(nodo, _liveMessengerEncodedUIDTagName, string.Empty);
            this.LinkedInUID = SerializationProcessor.FromParentXmlNode_String(nodo, _linkedInUIDTagName, string.Empty);
            // The read gets both the current location and a fresh MITEBEX_GeoLocation. This
            // assignment does not go through the GeoLocation setter, so its null check does not
            // apply.
            _geoLocation = SerializationProcessor.FromParentXmlNode<MITEBEX_IGeoLocation>(nodo, _geoLocation, _geoLocationTagName, new MITEBEX_GeoLocation());
            // "CAP" matches the field's initial value, so XML without postalCodeName gives the
            // same label as a new contact.
            _postalCodeName = SerializationProcessor.FromParentXmlNode_String(nodo, _postalCodeNameTagName, "CAP");
            this.BankAccount = SerializationProcessor.FromParentXmlNode_String(nodo, _bankAccountTagName, string.Empty);
            this.PricesListCode = SerializationProcessor.FromParentXmlNode_String(nodo, _pricesListCodeTagName, string.Empty);
            this.Discount = SerializationProcessor.FromParentXmlNode_Double(nodo, _discountTagName, 0);
            this.DiscountType = SerializationProcessor.FromParentXmlNode_String(nodo, _discountTypeTagName, string.Empty);
            this.IsCompany = SerializationProcessor.FromParentXmlNode_Bool(nodo, "isCompany", false);
            _businessAddressCity = SerializationProcessor.FromParentXmlNode_String(nodo, _businessAddressCityTagName, string.Empty);
            _businessAddressCountry = SerializationProcessor.FromParentXmlNode_String(nodo, _businessAddressCountryTagName, string.Empty);
            _businessAddressPostalCode = SerializationProcessor.FromParentXmlNode_String(nodo, _businessAddressPostalCodeTagName, string.Empty);
            _businessAddressState = SerializationProcessor.FromParentXmlNode_String(nodo, _businessAddressStateTagName, string.Empty);
            _businessAddressStreet = SerializationProcessor.FromParentXmlNode_String(nodo, _businessAddressStreetTagName, string.Empty);
            _businessFaxNumber = SerializationProcessor.FromParentXmlNode_String(nodo, _businessFaxNumberTagName, string.Empty);
            _businessTelephoneNumber = SerializationProcessor.FromParentXmlNode_String(nodo, _businessTelephoneNumberTagName, string.Empty);
            // A missing rank loads as int.MaxValue, which differs from the 0 a freshly constructed
            // contact holds.
            _businessOfficerRank = SerializationProcessor.FromParentXmlNode_Int32(nodo, _businessOfficerRankTagName, int.MaxValue);
            _studyTitle1 = SerializationProcessor.FromParentXmlNode_String(nodo, _studyTitle1TagName, string.Empty);
            _studyMark1 = SerializationProcessor.FromParentXmlNode_String(nodo, _studyMark1TagName, string.Empty);
            _studySchool1 = SerializationProcessor.FromParentXmlNode_String(nodo, _studySchool1TagName, string.Empty);
            _studyYear1 = SerializationProcessor.FromParentXmlNode_Int32(nodo, _studyYear1TagName, int.MinValue);
            _studyTitle2 = SerializationProcessor.FromParentXmlNode_String(nodo, _studyTitle2TagName, string.Empty);
            _studyMark2 = SerializationProcessor.FromParentXmlNode_String(nodo, _studyMark2TagName, string.Empty);
            _studySchool2 = SerializationProcessor.FromParentXmlNode_String(nodo, _studySchool2TagName, string.Empty);
            _studyYear2 = SerializationProcessor.FromParentXmlNode_Int32(nodo, _studyYear2TagName, int.MinValue);
            _studyTitle3 = SerializationProcessor.FromParentXmlNode_String(nodo, _studyTitle3TagName, string.Empty);
            _studyMark3 = SerializationProcessor.FromParentXmlNode_String(nodo, _studyMark3TagName, string.Empty);
            _studySchool3 = SerializationProcessor.FromParentXmlNode_String(nodo, _studySchool3TagName, string.Empty);
            _studyYear3 = SerializationProcessor.FromParentXmlNode_Int32(nodo, _studyYear3TagName, int.MinValue);
            _studyTitle4 = SerializationProcessor.FromParentXmlNode_String(nodo, _studyTitle4TagName, string.Empty);
            _studyMark4 = SerializationProcessor.FromParentXmlNode_String(nodo, _studyMark4TagName, string.Empty);
            _studySchool4 = SerializationProcessor.FromParentXmlNode_String(nodo, _studySchool4TagName, string.Empty);
            _studyYear4 = SerializationProcessor.FromParentXmlNode_Int32(nodo, _studyYear4TagName, int.MinValue);
            _studyOtherInfo = SerializationProcessor.FromParentXmlNode_String(nodo, _studyOtherInfoTagName, string.Empty);
            _companyName = SerializationProcessor.FromParentXmlNode_String(nodo, _companyNameTagName, string.Empty);
            _companyFullName = SerializationProcessor.FromParentXmlNode_String(nodo, _companyFullNameTagName, string.Empty);
            _mobileTelephoneNumber = SerializationProcessor.FromParentXmlNode_String(nodo, _mobileTelephoneNumberTagName, string.Empty);
            _carTelephoneNumber = SerializationProcessor.FromParentXmlNode_String(nodo, _carTelephoneNumberTagName, string.Empty);
            _radioTelephoneNumber = SerializationProcessor.FromParentXmlNode_String(nodo, _radioTelephoneNumberTagName, string.Empty);
            _internalTechnicReferralEmail = SerializationProcessor.FromParentXmlNode_String(nodo, _internalTechnicReferralEmailTagName, string.Empty);
            // The current bag is passed to the read, along with a new parameterless
            // MITEBEX_XmlSerializablePropertyBag.
            _extendedProperties = SerializationProcessor.FromParentXmlNode(nodo, _extendedProperties, _extendedPropertiesTagName, new MITEBEX_XmlSerializablePropertyBag());
            // No explicit fallback is given here, unlike the surrounding reads. The element read
            // is the one named "code", not the "codeString" element SerializeIntoXmlNode writes.
            _code = SerializationProcessor.FromParentXmlNode(nodo, _code, _codeTagName);
            // The business code number read passes null as its last argument, whereas the field
            // initializer creates a new MITEBEX_CompanyBusinessCodeNumber.
            _businessCodeNumber = SerializationProcessor.FromParentXmlNode(nodo, _businessCodeNumber, _businessCodeNumberTagName, null);
            this.FiscalCode = SerializationProcessor.FromParentXmlNode_String(nodo, _fiscalCodeTagName, string.Empty);

            _isAnagraphicInfoPublic = SerializationProcessor.FromParentXmlNode_Bool(nodo, _isAnagraphicInfoPublicTagName, false);
            _isBirthInfoPublic = SerializationProcessor.FromParentXmlNode_Bool(nodo, _isBirthInfoPublicTagName, false);
            _isBusinessInfoPublic = SerializationProcessor.FromParentXmlNode_Bool(nodo, _isBusinessInfoPublicTagName, false);
            _isContactsInfoPublic = SerializationProcessor.FromParentXmlNode_Bool(nodo, _isContactsInfoPublicTagName, false);
            _isHomeInfoPublic = SerializationProcessor.FromParentXmlNode_Bool(nodo, _isHomeInfoPublicTagName, false);
            _isMiscInfoPublic = SerializationProcessor.FromParentXmlNode_Bool(nodo, _isMiscInfoPublicTagName, false);
            _isOtherAddressInfoPublic = SerializationProcessor.FromParentXmlNode_Bool(nodo, _isOtherAddressInfoPublicTagName, false);
            _isPublic = SerializationProcessor.FromParentXmlNode_Bool(nodo, _isPublicTagName, false);
            _isInternal = SerializationProcessor.FromParentXmlNode_Bool(nodo, _isInternalTagName, false);
            _isStudiesInfoPublic = SerializationProcessor.FromParentXmlNode_Bool(nodo, _isStudiesInfoPublicTagName, false);

            _newsLetterAuthorization = SerializationProcessor.FromParentXmlNode_Bool(nodo, _newsLetterAuthorizationTagName, false);
            OtherFirstName = SerializationProcessor.FromParentXmlNode_String(nodo, _otherFirstNameTagName, string.Empty);
            OtherMiddleName = SerializationProcessor.FromParentXmlNode_String(nodo, _otherMiddleNameTagName, string.Empty);
            OtherLastName = SerializationProcessor.FromParentXmlNode_String(nodo, _otherLastNameTagName, string.Empty);
            OtherTitle = SerializationProcessor.FromParentXmlNode_String(nodo, _otherTitleTagName, string.Empty);
            OtherNotes = SerializationProcessor.FromParentXmlNode_String(nodo, _otherNotesTagName, string.Empty);
            // Each descriptor read passes the instance the constructor created, so when the
            // element is missing the contact keeps that instance.
            _creationDescriptor = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ICreationDescriptor>(nodo, _creationDescriptorTagName, _creationDescriptor);
            _lastUpdateDescriptor = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ILastUpdateDescriptor>(nodo, _lastUpdateDescriptorTagName, _lastUpdateDescriptor);
            // The current list is passed with the bookmarks tag. With the Bookmarks setter
            // bypassed, its null-to-empty swap does not run on this path.
            _bookmarks = SerializationProcessor.FromParentXmlNode_StringList(nodo, _bookmarksTagName, _bookmarks);
        }
        #endregion
        #region equality operator and methods
        /// <summary>
        /// Defined as the negation of ==, so both operators follow the same CodeString rule.
        /// </summary>
        public static bool operator !=(MITEBEX_Contact l1, MITEBEX_Contact l2)
        {
            return !(l1 == l2);
        }
        /// <summary>
        /// Reference equality is checked first, so the same instance, or two nulls, compare equal
        /// without reading CodeString. If exactly one side is null, the result is false.
        /// </summary>
        public static bool operator ==(MITEBEX_Contact l1, MITEBEX_Contact l2)
        {
            if (object.ReferenceEquals(l1, l2))
            {
                return true;
            }
            if (object.ReferenceEquals(l1, null) || object.ReferenceEquals(l2, null))
            {
                return false;
            }
            // Plain string comparison, case sensitive. Two separate contacts with CodeString "X"
            // are equal. Two whose CodeString is null are also equal, since null == null is true
            // for strings.
            return l1.CodeString == l2.CodeString;
        }
        /// <summary>
        /// Uses the same rule as ==, comparing CodeString only. Any object that is not an
        /// MITEBEX_Contact, or is null, compares unequal. The l != null test goes through the
        /// overloaded operator, which ends in a reference check, so it does not recurse.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            MITEBEX_Contact l = (obj as MITEBEX_Contact);
            if (l != null)
            {
                return this.CodeString == l.CodeString;
            }
            return false;
        }
        /// <summary>
        /// The hash comes from CodeString, the same value that equality compares, so equal
        /// contacts always give the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            string code = this.CodeString;
            return code == null ? 0 : code.GetHashCode();
        }
        #endregion
        #region evaluateAuthorization
        /// <summary>
        /// Returns MITEBEX_AuthorizationAction.Allow_ExitAndForceOtherRulesExamination for every
        /// mapping key and identity, including a null identity. Neither argument is read.
        /// </summary>
        public MITEBEX_AuthorizationAction EvaluateAuthorization(string mappingKey, MITEBEX_IIdentityProfile identity)
        {
            return MITEBEX_AuthorizationAction.Allow_ExitAndForceOtherRulesExamination;
        }
        #endregion
        #region First name
        /// <summary>
        /// FirstName, MiddleName, LastName, Nickname and FileAs each wrap a Get and Set pair. The
        /// property setter ignores the bool the Set method returns.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string FirstName
        {
            get
            {
                return GetFirstName();
            }
            set
            {
                SetFirstName(value);
            }
        }
        public string GetFirstName()
        {
            return _firstName;
        }
        /// <summary>
        /// Every value is accepted. It passes through MITEBEX_Utils.SafeCastToString, and the
        /// method returns true.
        /// </summary>
        public bool SetFirstName(string n)
        {
            _firstName = MITEBEX_Utils.SafeCastToString(n);
            return true;
        }
        #endregion
        #region Middle name
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string MiddleName
        {
            get
            {
                return GetMiddleName();
            }
            set
            {
                SetMiddleName(value);
            }
        }
        public string GetMiddleName()
        {
            return _middleName;
        }
        /// <summary>
        /// Same pattern as SetFirstName. The three-name constructors test its result.
        /// </summary>
        public bool SetMiddleName(string n)
        {
            _middleName = MITEBEX_Utils.SafeCastToString(n);
            return true;
        }
        #endregion
        #region Last name
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string LastName
        {
            get
            {
                return getLastName();
            }
            set
            {
                SetLastName(value);
            }
        }
        public string getLastName()
        {
            return _lastName;
        }
        /// <summary>
        /// Same pattern as SetFirstName. The result is tested by the constructor that takes the
        /// last name.
        /// </summary>
        public bool SetLastName(string n)
        {
            _lastName = MITEBEX_Utils.SafeCastToString(n);
            return true;
        }
        #endregion
        #region Nickname
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string Nickname
        {
            get
            {
                return GetNickname();
            }
            set
            {
                SetNickname(value);
            }
        }
        public string GetNickname()
        {
            return _nickname;
        }
        /// <summary>
        /// Same pattern as SetFirstName. The constructor that takes a nickname writes _nickname
        /// directly and does not call this method.
        /// </summary>
        public bool SetNickname(string n)
        {
            _nickname = MITEBEX_Utils.SafeCastToString(n);
            return true;
        }
        #endregion
        #region FileAs
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string FileAs
        {
            get
            {
                return GetFileAs();
            }
            set
            {
                SetFileAs(value);
            }
        }
        /// <summary>
        /// A blank stored value yields FriendlyDescription, so FileAs can change when the name,
        /// company, email or web page changes, until an explicit value is set.
        /// </summary>
        public string GetFileAs()
        {
            if (!MITEBEX_Utils.HasReadableContent(_fileAs)) return FriendlyDescription;
            return _fileAs;
        }
        public bool SetFileAs(string n)
        {
            _fileAs = MITEBEX_Utils.SafeCastToString(n);
            return true;
        }
        #endregion
        #region Email addresses
        /// <summary>
        /// Plain pass-throughs. Email1Address is the one used by FriendlyDescription,
        /// FullBusinessDescription and GetMailAddress, and all three appear in
        /// ContactsFullDescription.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string Email1Address
        {
            get { return _email1Address; }
            set { _email1Address = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string Email2Address
        {
            get { return _email2Address; }
            set { _email2Address = value; }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string Email3Address
        {
            get { return _email3Address; }
            set { _email3Address = value; }
        }
        #endregion
        #region WWW data
        /// <summary>
        /// Used in FriendlyDescription and ContactsFullDescription.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string WebPage
        {
            get { return _webPage; }
            set { _webPage = value; }
        }
        #endregion
        #region GeoLocation
        /// <summary>
        /// Gets & Sets Geo Location info
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public MITEBEX_IGeoLocation GeoLocation
        {
            get { return _geoLocation; }
            set
            {
                if (value == null)
                {
                    // A null geo location is rejected with code 1318, so _geoLocation stays
                    // non-null through this setter. The field starts with an empty
                    // MITEBEX_GeoLocation.
                    throw new MITEBEX_ArgumentNullException(1318L, "value", "Cannot set a null GeoLocation");
                }
                _geoLocation = value;
            }
        }
        #endregion
        #region business columns
        /// <summary>
        /// Builds a System.Net.Mail.MailAddress with Email1Address as the address and FileAs as a
        /// UTF-8 display name. MailAddress throws when the address is null, empty or not in a valid
        /// form, so contacts without a usable first email fail here.
        /// </summary>
        public MailAddress GetMailAddress()
        {
            MailAddress addr = new MailAddress(this.Email1Address, this.FileAs, Encoding.UTF8);
            return addr;
        }
        #endregion
        #region FriendlyDescription
        /// <summary>
        /// Returns a string with info useful to identify this object.
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.MayBeExchangedAsOutput_DoesntRequireKey, MITEBEX_KeyType.InformativeShortDescriptionKey)]
        public string FriendlyDescription
        {
            get
            {
                // A company name wins outright. CompanyFullName falls back to CompanyName, so the
                // second test only adds anything when _companyFullName itself has content.
                if (MITEBEX_Utils.HasReadableContent(this.CompanyName))
                {
                    return this.CompanyName;
                }
                if (MITEBEX_Utils.HasReadableContent(this.CompanyFullName))
                {
                    return this.CompanyFullName;
                }
                // For a person, the base text is the person description, or the nickname when that
                // is empty. The bracketed extras are added only when a nickname, first email or
                // web page exists.
                string retVal = MITEBEX_Utils.GetFirstNotEmptyAndNotNullString(ShortPersonDescription, Nickname);
                if (MITEBEX_Utils.HasReadableContent(this.Nickname)
                    || MITEBEX_Utils.HasReadableContent(this.Email1Address)
                    || MITEBEX_Utils.HasReadableContent(this.WebPage))
                {
                    string aux = string.Empty;
                    // The alias part is skipped when the nickname itself became the base text, to
                    // avoid saying it twice. With first name F, last name L, nickname N, email E
                    // and web page W, the result is "F L (alias 'N', E, W)". With only nickname N
                    // and email E, it is "N (E)".
                    if (MITEBEX_Utils.HasReadableContent(this.Nickname)
                        && retVal != this.Nickname)
                    {
                        aux += "alias '" + this.Nickname + "'";
                    }
                    if (MITEBEX_Utils.HasReadableContent(this.Email1Address))
                    {
                        if (MITEBEX_Utils.HasReadableContent(aux))
                        {
                            aux += ", " + this.Email1Address;
                        }
                        else
                        {
                            aux += this.Email1Address;
                        }
                    }
                    if (MITEBEX_Utils.HasReadableContent(this.WebPage))
                    {
                        if (MITEBEX_Utils.HasReadableContent(aux))
                        {
                            aux += ", " + this.WebPage;
                        }
                        else
                        {
                            aux += this.WebPage;
                        }
                    }
                    if (MITEBEX_Utils.HasReadableContent(retVal))
                    {
                        retVal += " ";
                    }
                    retVal += "(";
                    retVal += aux;
                    retVal += ")";
                }
                // Trim removes any leading space left when the base text was empty and only the
                // bracketed part remains.
                return MITEBEX_Utils.SafeCastToString(retVal).Trim();
            }
        }
        #endregion
        #region IHasCode members
        #region GetNewCodeInstance() : MITEBEX_ICode
        /// <summary>
        /// Supplies the code type for this class, the same MITEBEX_ContactCode that
        /// SerializeIntoXmlNode creates when _code is null.
        /// </summary>
        protected override MITEBEX_ICode GetNewCodeInstance()
        {
            return new MITEBEX_ContactCode();
        }
        #endregion
        #endregion
        #endregion
        #region ShortDescription
        /// <summary>
        /// Gets or sets the contact's short description
        /// </summary>
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.ExchangedAsOutput)]
        public string ShortDescription
        {
            // A stored free text field, unrelated to the computed Short descriptions above. It is
            // serialized under shortDescription.
            get { return _shortDescription; }
            set { _shortDescription = value; }
        }
        #endregion
        #region Public properties
        #region IsMiscInfoPublic property
        /// <summary>
        /// The visibility flags are plain stored booleans. Setting them changes only what is
        /// serialized. Nothing in this class filters output by them.
        /// </summary>
        public bool IsMiscInfoPublic
        {
            get { return _isMiscInfoPublic; }
            set { _isMiscInfoPublic = value; }
        }
        #endregion
        #region IsAnagraphicInfoPublic property
        public bool IsAnagraphicInfoPublic
        {
            get { return _isAnagraphicInfoPublic; }
            set { _isAnagraphicInfoPublic = value; }
        }
        #endregion
        #region IsBusinessInfoPublic property
        public bool IsBusinessInfoPublic
        {
            get { return _isBusinessInfoPublic; }
            set { _isBusinessInfoPublic = value; }
        }
        #endregion
        #region IsContactsInfoPublic property
        public bool IsContactsInfoPublic
        {
            get { return _isContactsInfoPublic; }
            set { _isContactsInfoPublic = value; }
        }
        #endregion
        #region IsHomeInfoPublic property
        public bool IsHomeInfoPublic
        {
            get { return _isHomeInfoPublic; }
            set { _isHomeInfoPublic = value; }
        }
        #endregion
        #region IsOtherAddressInfoPublic property
        public bool IsOtherAddressInfoPublic
        {
            get { return _isOtherAddressInfoPublic; }
            set { _isOtherAddressInfoPublic = value; }
        }
        #endregion
        #region IsPublic property
        /// <summary>
        /// IsPublic and IsInternal are independent fields. Nothing here stops both from being true
        /// at once.
        /// </summary>
        public bool IsPublic
        {
            get { return _isPublic; }
            set { _isPublic = value; }
        }
        #endregion
        #region IsInternal property
        public bool IsInternal
        {
            get { return _isInternal; }
            set { _isInternal = value; }
        }
        #endregion
        #region IsStudiesInfoPublic
        public bool IsStudiesInfoPublic
        {
            get { return _isStudiesInfoPublic; }
            set { _isStudiesInfoPublic = value; }
        }
        #endregion
        #region IsBirthInfoPublic
        public bool IsBirthInfoPublic
        {
            get { return _isBirthInfoPublic; }
            set { _isBirthInfoPublic = value; }
        }
        #endregion
        #region ContactsFullDescription
        public string ContactsFullDescription
        {
            get
            {
                // Lists each filled contact channel on its own line in a fixed order: three
                // emails, web page, two home telephones, home fax, mobile, car telephone, business
                // fax and business telephone. Every line ends with a space and a newline.
                string retVal = string.Empty;
                if(MITEBEX_Utils.HasReadableContent(this.Email1Address))
                {
                    retVal += "Email 1: " + this.Email1Address + " " + Environment.NewLine;
                }
                if(MITEBEX_Utils.HasReadableContent(this.Email2Address))
                {
                    retVal += "Email 2: " + this.Email2Address + " " + Environment.NewLine;
                }
                if(MITEBEX_Utils.HasReadableContent(this.Email3Address))
                {
                    retVal += "Email 3: " + this.Email3Address + " " + Environment.NewLine;
                }
                if(MITEBEX_Utils.HasReadableContent(this.WebPage))
                {
                    retVal += "WebPage: " + this.WebPage + " " + Environment.NewLine;
                }
                if(MITEBEX_Utils.HasReadableContent(this.HomeTelephoneNumber))
                {
                    retVal += "Telefono 1: " + this.HomeTelephoneNumber + " " + Environment.NewLine;
                }
                if(MITEBEX_Utils.HasReadableContent(this.Home2TelephoneNumber))
                {
                    retVal += "Telefono 2: " + this.Home2TelephoneNumber + " " + Environment.NewLine;
                }
                if(MITEBEX_Utils.HasReadableContent(this.HomeFaxNumber))
                {
                    retVal += "Fax: " + this.HomeFaxNumber + " " + Environment.NewLine;
                }
                if(MITEBEX_Utils.HasReadableContent(this.MobileTelephoneNumber))
                {
                    retVal += "Cellulare: " + this.MobileTelephoneNumber + " " + Environment.NewLine;
                }
                if(MITEBEX_Utils.HasReadableContent(this.CarTelephoneNumber))
                {
                    retVal += "Cellulare 2 / automobile: " + this.CarTelephoneNumber + " " + Environment.NewLine;
                }
                if(MITEBEX_Utils.HasReadableContent(this.BusinessFaxNumber))
                {
                    retVal += "Fax aziendale: " + this.BusinessFaxNumber + " " + Environment.NewLine;
                }
                if(MITEBEX_Utils.HasReadableContent(this.BusinessTelephoneNumber))
                {
                    retVal += "Telefono aziendale: " + this.BusinessTelephoneNumber + " " + Environment.NewLine;
                }
                // Trim removes the trailing space and newline of the last line. A contact with no
                // channels gives an empty string.
                return retVal.Trim();
            }
        }
        #endregion
        #endregion
    }
}
