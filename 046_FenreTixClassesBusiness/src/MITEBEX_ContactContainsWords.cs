using System;
using FenreTix.Classes.Text;
using FenreTix.Classes.Utils;
using FenreTix.Classes.DesignPatterns.Provider;

namespace FenreTix.Classes.Business
{
	/// <summary>
	/// This class enables the search for content of a contact by searching it for single words.
	/// </summary>
	public class MITEBEX_ContactContainsWords : MITEBEX_ContainsWords<MITEBEX_IItemHandler>
	{
		#region Public Constructor Methods
		/// <summary>
		/// This constructor sets the <see cref="WordArray"/> and the <see cref="MatchOp"/> used
		/// for later matching operations.
		/// </summary>
		/// <param name="w">The array of words to search also to work on.</param>
		/// <param name="mOp">The <see cref="MITEBEX_MatchOperator"/> to apply, either <see cref="MITEBEX_MatchOperator.MatchOpAnd"/>
		/// or <see cref="MITEBEX_MatchOperator.MatchOpOr"/>.</param>
		public MITEBEX_ContactContainsWords(string[] w, MITEBEX_MatchOperator mOp) : base(w, mOp)
		{
		}
		/// <summary>
		/// This constructor sets the <see cref="WordArray"/> and the <see cref="MatchOp"/> used
		/// for later matching operations.
		/// </summary>
		/// <param name="w">The word to search and to work on.</param>
		/// <param name="mOp">The <see cref="MITEBEX_MatchOperator"/> to apply, either <see cref="MITEBEX_MatchOperator.MatchOpAnd"/>
		/// or <see cref="MITEBEX_MatchOperator.MatchOpOr"/>.</param>
		public MITEBEX_ContactContainsWords(string w,MITEBEX_MatchOperator mOp) : base(w, mOp)
		{
		}
		#endregion

		/// <summary>
		/// This function operates on a given <see cref="MITEBEX_IItemHandler"/> and generates
		/// a string out of the content of MITEBEX_Contact, the return value is used for
		/// matching.
		/// </summary>
		/// <param name="s">The target to get the string part out of.</param>
		/// <returns>Returns a string built of some member of a <see cref="MITEBEX_IItemHandler"/> instance.</returns>
		public override string GetStringContentFromTargetObject(MITEBEX_IItemHandler s)
		{
			// The handler's DynamicReference must hold an MITEBEX_Contact; any other object makes
			// this cast throw InvalidCastException, and a null handler throws
			// NullReferenceException.
			MITEBEX_Contact contact = (MITEBEX_Contact)s.DynamicReference;
			// Starting from an empty string keeps the result non-null even when every field is
			// null, since concatenating null adds nothing.
			string toRet = String.Empty;
			// Fields are joined with no separator, so the end of one field and the start of the
			// next form one run of text; for example city "Bern" followed by country "CH" gives
			// "BernCH".
			toRet += contact.BusinessAddressCity;
			toRet += contact.BusinessAddressCountry;
			toRet += contact.BusinessAddressPostalCode;
			toRet += contact.BusinessAddressState;
			toRet += contact.BusinessAddressStreet;
			toRet += contact.BusinessCodeNumber;
			toRet += contact.BusinessFaxNumber;
			toRet += contact.BusinessTelephoneNumber;
			toRet += contact.CarTelephoneNumber;
			toRet += contact.CompanyName;
			toRet += contact.CodeString;
			toRet += contact.Email1Address;
			toRet += contact.Email2Address;
			toRet += contact.Email3Address;
			// ExtendedProperties is not a plain string, so it goes through SafeCastToString before
			// being appended.
			toRet += MITEBEX_Utils.SafeCastToString(contact.ExtendedProperties);
			toRet += contact.FileAs;
			toRet += contact.FirstName;
			toRet += contact.FriendlyDescription;
			toRet += contact.MiddleName;
			toRet += contact.LastName;
			toRet += contact.MobileTelephoneNumber;
			toRet += contact.Nickname;
			toRet += contact.RadioTelephoneNumber;
			// CodeString is appended a second time here, so its text appears twice in the matched
			// string.
			toRet += contact.CodeString;
			toRet += contact.WebPage;
			return toRet;
		}
	}
}
