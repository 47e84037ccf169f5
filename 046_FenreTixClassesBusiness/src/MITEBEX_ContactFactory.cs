using System; 
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;
using FenreTix.Classes.DesignPatterns.Factory;

namespace FenreTix.Classes.Business
{
	/// <summary>
	/// This class implements a specific <see cref="MITEBEX_AbstractFactory"/> for MITEBEX_Contacts objects.
	/// </summary>
	public class MITEBEX_ContactFactory : MITEBEX_AbstractFactory
	{
		#region Private Memebers
		/// <summary>
		/// This is the System Administrator default Contact.
		/// </summary>
		private readonly MITEBEX_Contact _sysAdmin;

		/// <summary>
		/// This is the Guest Contact to use internally as GuestOrAnonymous default user.
		/// </summary>
		private readonly MITEBEX_Contact _anonymous;
		#endregion

		#region Public Constructor Methods
		/// <summary>
		/// This constructor just initializes the built-in default contacts, which are
		/// not persistent but static.
		/// </summary>
		/// <param name="ds">The datasource from which the MITEBEX_Object and MITEBEX_Codes
		/// should be created and handled.</param>
		public MITEBEX_ContactFactory(MITEBEX_IDAL ds) : base(ds)
		{
			// Both default contacts are built once per factory and kept for its lifetime; they are
			// created here and never loaded from the datasource, so they are not persisted.
			_sysAdmin = new MITEBEX_Contact(this, String.Empty, String.Empty, String.Empty, "info@contacts.example", "Sysadmin");
			_anonymous = new MITEBEX_Contact(this, String.Empty, String.Empty, String.Empty, "info@contacts.example", "Anonymous");
		}
		#endregion

		#region Overridden or implemented Public Methods
		/// <summary>
		/// This function returns the login profile of the System Administrator.
		/// </summary>
		/// <returns>The login profile of the System Administrato.</returns>
		public MITEBEX_Contact GetSysAdminDefaultContact()
		{
			// Each call returns the same shared instance, so changes made by one caller are seen
			// by every later caller.
			return _sysAdmin;
		}
		/// <summary>
		/// This function returns the login profile of the Anonymous or Guest account.
		/// </summary>
		/// <returns>The login profile of the Anonymous or Guest account.</returns>
		public MITEBEX_Contact GetAnonymousDefaultContact()
		{
			// Each call returns the same shared instance, so changes made by one caller are seen
			// by every later caller.
			return _anonymous;
		}
		/// <summary>
		/// This method returns an instance of the type given by the argument <paramref name="itemType"/>
		/// as a <see cref="MITEBEX_IFactoryGeneratedObject"/> or throws an appropriate <see cref="MITEBEX_Exception"/>.
		/// </summary>
		/// <param name="itemType">This is the type the object to give back has to be build from.</param>
		/// <param name="identity">This <see cref="MITEBEX_IIdentityProfile"/> is used
		/// to get the security information.</param>
		/// <returns>The appropriate object if this <see cref="MITEBEX_AbstractFactory"/>
		/// instance is able to produce an instance of the given type.</returns>
		public override MITEBEX_IFactoryGeneratedObject GetNewItemInstanceFromType(Type itemType, MITEBEX_IIdentityProfile identity)
		{
			// The null check must come first, because the supported-type check below would
			// otherwise receive a null type.
			if (itemType == null) {
				throw new MITEBEX_ArgumentException(1055L, "The given type is null !", "itemType");
			}
			// Any type outside SupportedBasicTypes is rejected here, so the line below only runs
			// for a type this factory reports as supported.
			if (!CanGenerateInstancesOfType(itemType)) {
				throw new MITEBEX_ArgumentException(1056L, "Unsupported type " + itemType.FullName, "itemType");
			}
			// Only one type is supported, so a plain contact is returned whatever the requested
			// type was.
			return new MITEBEX_Contact(this);
		}
		/// <summary>
		/// This method returns the associated type to a <see cref="MITEBEX_ICode"/>.
		/// </summary>
		/// <param name="key">The key to get the type from.</param>
		/// <returns>The associated type.</returns>
		public override Type GetRequestedObjectTypeFromKey(MITEBEX_ICode key)
		{
			if (key == null) {
				throw new MITEBEX_ArgumentNullException(1057L, "key", "The given key is empty or null !");
			}
			// Building the contact code from key.Value can throw for a value it does not accept;
			// the result itself is not used afterwards.
			new MITEBEX_ContactCode(key.Value);
			// Every key that gets this far maps to the contact type.
			return typeof(MITEBEX_Contact);
		}
		/// <summary>
		/// This method initializes the <see cref="MITEBEX_AbstractFactory.SupportedBasicTypes"/> array
		/// with all supported types o this factory.
		/// </summary>
		public override void InitializeSupportedBasicTypesArray()
		{
			// This array determines which types GetNewItemInstanceFromType accepts, and its length
			// is the count that ToString reports.
			Type[] lt = { typeof(MITEBEX_Contact) };
			SupportedBasicTypes = lt;
		}
		/// <summary>
		/// This method returns debug information on the <see cref="MITEBEX_AbstractFactory"/>
		/// instance.
		/// </summary>
		/// <returns>Debug information on the <see cref="MITEBEX_AbstractFactory"/> instance.</returns>
		public override string ToString()
		{
			// SupportedBasicTypes must already be set by InitializeSupportedBasicTypesArray,
			// otherwise reading its Length throws.
			return String.Format("Companies Factory: {0} basic types supported", SupportedBasicTypes.Length);
		}
		#endregion
	}
}
