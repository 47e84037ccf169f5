/*
 * Holds a products request: a list of product orders tied to a reseller, a buyer and an optional
 * developer contact, four lifecycle dates, a description and a history of license notifications.
 * Orders enter through the AddProductOrder chain, which wraps a product, order code and activation
 * key into an order bound to the request's products provider. The query, pricing, key and plugin
 * methods all walk that same list. Reset, run by the constructor, issues a fresh request code and
 * empties the orders. SerializeIntoXmlNode writes contacts only as their codes, and FromXmlNode
 * turns those codes back into contacts through the companies provider, so that provider must be
 * set before deserializing.
 */
namespace FenreTix.Classes.Products
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System;
	using System.Xml;
	using System.Data;
	using log4net;
	using FenreTix.Classes.Business;
	using FenreTix.Classes.Codes;
	using FenreTix.Classes.Utils;
	using FenreTix.Classes.Xml;
	using FenreTix.Classes.DesignPatterns.Adapter;
	using FenreTix.Classes.MetaData;
	using FenreTix.Classes.Plugins;
	using FenreTix.Classes.Security;
    using FenreTix.Classes.Economy;
    using FenreTix.Classes.DesignPatterns.Provider;
	using FenreTix.Classes.DesignPatterns.Factory;
    using FenreTix.Classes.GenericInterfaces;

	/// <summary>
	/// A request grouping product orders for a reseller and a buyer.
	/// </summary>
	[Serializable()]
	[Description( "Products request" )]
	[Browsable( true )]
	public sealed class MITEBEX_ProductsRequest : MITEBEX_FactoryGeneratedObject, MITEBEX_IResettable, MITEBEX_IHasDescription, MITEBEX_IHasDescription<string>, MITEBEX_IdentityAuthorizationDrivenObject
	{
		#region Variables

		/// <summary>
		/// Class-wide logger, used only in FromXmlNode to note a missing developer code when debug
		/// logging is on.
		/// </summary>
		private static readonly ILog _log = LogManager.GetLogger( typeof( MITEBEX_ProductsRequest ) );

		/// <summary>
		/// Identity handed to the companies provider when FromXmlNode looks up the reseller, buyer
		/// and developer by code; it is created once per instance and never reassigned.
		/// </summary>
		private readonly FenreTix.Classes.Security.MITEBEX_IIdentityProfile _identity = MITEBEX_IdentityProfile.CreateSuperAdministrator();

		/// <summary>
		/// Passed to every new order and to the orders list so they can resolve products; fixed at
		/// construction.
		/// </summary>
		private readonly MITEBEX_IProductsProvider _productsProvider;
		/// <summary>
		/// Source of contacts during deserialization; unlike the products provider it can be
		/// replaced after construction through SetCompaniesProvider.
		/// </summary>
		private MITEBEX_IProvider _companiesProvider;

		/// <summary>
		/// Each TagName constant names the child element that SerializeIntoXmlNode writes and
		/// FromXmlNode reads for the field beside it, so renaming one changes both sides and the
		/// shape of stored XML.
		/// </summary>
		private const string _ordersListTagName = "ordersList";
		private MITEBEX_ProductOrdersList _ordersList;

		private const string _resellerUniversalKeyTagName = "resellerUniversalKey";
		private MITEBEX_IContact _reseller;

		/// <summary>
		/// The buyer is written under this tag even though the field is called _customer; Customer,
		/// GetBuyer and SetBuyer all reach this same field.
		/// </summary>
		private const string _customerUniversalKeyTagName = "buyerUniversalKey";
		private MITEBEX_IContact _customer;
		
		/// <summary>
		/// Optional contact: it is the only contact whose absence serialization tolerates, and
		/// Reset does not clear it.
		/// </summary>
		private const string _developerUniversalKeyTagName = "creatorUniversalKey";
		private MITEBEX_IContact _developer;

		private const string _orderDateTagName = "orderDate";
		/// <summary>
		/// These MinValue initializers are overwritten at once, because the constructor calls
		/// Reset, which sets all four dates to MaxValue.
		/// </summary>
		private DateTime _orderDate = DateTime.MinValue;

		private const string _deliveryDateTagName = "deliveryDate";
		private DateTime _deliveryDate = DateTime.MinValue;

		private const string _invoiceDateTagName = "invoiceDate";
		private DateTime _invoiceDate = DateTime.MinValue;

		private const string _paymentDateTagName = "paymentDate";
		private DateTime _paymentDate = DateTime.MinValue;

		private const string _descriptionTagName = "description";
		private string _description = string.Empty;

		/// <summary>
		/// Plugins have no backing field; they are derived from the orders when serializing and
		/// FromXmlNode does not read them back.
		/// </summary>
		private const string _pluginsTagName = "plugins";

		private const string _licenseNotificationsTagName = "licenseNotificationsHistory";
		/// <summary>
		/// Notification history; Reset leaves it untouched, and FromXmlNode passes the current list
		/// as the fallback value when reading it.
		/// </summary>
		private MITEBEX_LicenseNotificationsList _licenseNotifications = new MITEBEX_LicenseNotificationsList();

		#endregion

		#region Constructors

		/// <summary>
		/// Internal so requests are created through MITEBEX_ProductsRequestFactory. Both providers
		/// are checked and stored before Reset runs, because Reset builds the orders list from
		/// _productsProvider; a null for either throws before Reset is reached.
		/// </summary>
		internal MITEBEX_ProductsRequest( MITEBEX_IProvider cpyProvider, MITEBEX_IProductsProvider prodProvider, MITEBEX_ProductsRequestFactory creatorFactory ) : base( creatorFactory )
		{
			if( cpyProvider == null ){ throw new MITEBEX_ArgumentNullException( 437, "cpyProvider", "Cannot initialize an order request without a company provider" ); }
			_companiesProvider = cpyProvider;

			if( prodProvider == null ){ throw new MITEBEX_ArgumentNullException( 438, "prodProvider", "Cannot initialize an order request without a products provider" ); }
			_productsProvider = prodProvider;

			Reset();
		}

		#endregion

		#region Properties

		[MITEBEX_DataInterfaceField( MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.Getter )]
		public DateTime OrderDate
		{
			get{ return GetOrderDate(); }
			set{ SetOrderDate( value ); }
		}

		[MITEBEX_DataInterfaceField( MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.Getter )]
		public DateTime PaymentDate
		{
			get{ return GetPaymentDate(); }
			set{ SetPaymentDate( value ); }
		}

		[MITEBEX_DataInterfaceField( MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.Getter )]
		public DateTime InvoiceDate
		{
			get{ return GetInvoiceDate(); }
			set{ SetInvoiceDate( value ); }
		}

		[MITEBEX_DataInterfaceField( MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.Getter )]
		public DateTime DeliveryDate
		{
			get{ return GetDeliveryDate(); }
			set{ SetDeliveryDate( value ); }
		}

		[MITEBEX_DataInterfaceField( MITEBEX_Direction.ReadOnly, MITEBEX_KeyType.Getter )]
		public MITEBEX_IContact Reseller
		{
			get{ return GetReseller(); }
			set{ SetReseller( value ); }
		}

		[MITEBEX_DataInterfaceField( MITEBEX_Direction.ReadOnly, MITEBEX_KeyType.Getter )]
		public MITEBEX_IContact Customer
		{
			get{ return GetBuyer(); }
			set{ SetBuyer( value ); }
		}

		[MITEBEX_DataInterfaceField( MITEBEX_Direction.ReadOnly, MITEBEX_KeyType.Getter )]
		public MITEBEX_IContact Developer
		{
			get{ return GetCreator(); }
			set{ SetCreator( value ); }
		}

		public MITEBEX_IProvider CompaniesProvider
		{
			get{ return GetCompaniesProvider(); }
			set{ SetCompaniesProvider( value ); }
		}

		#endregion

		#region Orders

		/// <summary>
		/// Parses the text into an order code and continues through the overloads below; every path
		/// ends in AddProductOrder(MITEBEX_ProductOrder).
		/// </summary>
		public void AddProductOrder( MITEBEX_Product prod, string productOrderCode, MITEBEX_EncryptionDecryptionKeyPair activationKey )
		{
			MITEBEX_ProductOrderCode code = new MITEBEX_ProductOrderCode( productOrderCode );

			AddProductOrder( prod, code, activationKey );
		}

		/// <summary>
		/// Builds a new order bound to this request's products provider and fills product, code and
		/// activation key before adding it.
		/// </summary>
		public void AddProductOrder( MITEBEX_Product prod, MITEBEX_ProductOrderCode code, MITEBEX_EncryptionDecryptionKeyPair activationKey )
		{
			MITEBEX_ProductOrder order = new MITEBEX_ProductOrder( _productsProvider );
			order.Product          = prod;
			order.Code             = code;
			order.SetActivationKey( activationKey );

			AddProductOrder( order );
		}

		/// <summary>
		/// Adds the order to the list as given, with no check made here.
		/// </summary>
		public void AddProductOrder( MITEBEX_ProductOrder order )
		{
			_ordersList.Add( order );
		}

		public bool ContainsOrder( string uKey )
		{
			return _ordersList.Contains( uKey );
		}

		public MITEBEX_ProductOrder GetOrder( string uKey )
		{
			return _ordersList.GetOrder( uKey );
		}

		public MITEBEX_ProductOrder[] GetOrders()
		{ 
			return _ordersList.ToArray();
		}

		/// <summary>
		/// Converts the array from GetOrders into a DataSet using MITEBEX_DataAdapter.
		/// </summary>
		public DataSet GetOrdersAsDataSet()
		{
			MITEBEX_DataAdapter adapter = new MITEBEX_DataAdapter();
			return adapter.GetDataSet( GetOrders() );
		}

		/// <summary>
		/// Collects each order's product license code once, in first-seen order: orders with codes
		/// A, B, A give [A, B]. Each Contains check scans the list built so far.
		/// </summary>
		public String[] GetProductsLicensesCodes()
		{
			List<string> ret = new List<string>();
			string val;
			foreach( MITEBEX_ProductOrder order in _ordersList )
			{
				val = order.Product.LicenseCode.Value;
				if( ret.Contains( val ) == false ){ ret.Add( val ); }
			}

			return ret.ToArray();
		}

		/// <summary>
		/// Exact, case-sensitive match on the product's license code; when nothing matches the
		/// result is an empty array, not null.
		/// </summary>
		public MITEBEX_ProductOrder[] GetProductOrdersByLicenseCode( string licenseCode )
		{
			List<MITEBEX_ProductOrder> ret = new List<MITEBEX_ProductOrder>();
			foreach( MITEBEX_ProductOrder order in _ordersList )
			{
				if( order.Product.LicenseCode.Value == licenseCode ){ ret.Add( order ); }
			}

			return ret.ToArray();
		}

		/// <summary>
		/// Returns orders whose product license approval is still pending, or an empty array when
		/// none are.
		/// </summary>
		public MITEBEX_ProductOrder[] GetPendingLicenseApprovalOrders()
		{
			List<MITEBEX_ProductOrder> ret = new List<MITEBEX_ProductOrder>();
			foreach( MITEBEX_ProductOrder order in _ordersList )
			{
				if( order.ProductLicenseApprovalIsPending ){ ret.Add( order ); }
			}
			
			return ret.ToArray();
		}
		
		/// <summary>
		/// Same as the overload above, narrowed to one license code; both conditions must hold for
		/// an order to be included.
		/// </summary>
		public MITEBEX_ProductOrder[] GetPendingLicenseApprovalOrders( string licenseCode )
		{ 
			List<MITEBEX_ProductOrder> ret = new List<MITEBEX_ProductOrder>();
			foreach( MITEBEX_ProductOrder order in _ordersList )
			{
				if( order.ProductLicenseApprovalIsPending && order.Product.LicenseCode.Value == licenseCode ){ ret.Add( order ); }
			}
			
			return ret.ToArray();
		}

		#endregion

		#region Getters and Setters

		public void SetOrderDate( DateTime val ){ _orderDate = val; }

		public DateTime GetOrderDate(){ return _orderDate; }

		public void SetCompaniesProvider( MITEBEX_IProvider val ){ _companiesProvider = val; }

		public MITEBEX_IProvider GetCompaniesProvider(){ return _companiesProvider; }

		public void SetPaymentDate( DateTime val ){ _paymentDate = val; }

		public DateTime GetPaymentDate(){ return _paymentDate; }

		public void SetInvoiceDate( DateTime val ){ _invoiceDate = val; }

		public DateTime GetInvoiceDate(){ return _invoiceDate; }

		public void SetDeliveryDate( DateTime val ){ _deliveryDate = val; }

		public DateTime GetDeliveryDate(){ return _deliveryDate; }

		public void SetBuyer( MITEBEX_IContact val ){ _customer = val; }

		public MITEBEX_IContact GetBuyer(){ return _customer; }

		public void SetCreator( MITEBEX_IContact val ){ _developer = val; }

		public MITEBEX_IContact GetCreator(){ return _developer; }

		public void SetReseller( MITEBEX_IContact val ){ _reseller = val; }

		public MITEBEX_IContact GetReseller(){ return _reseller; }

		/// <summary>
		/// Adds up each order's BuyerTaxesFreePrice starting from MITEBEX_Price.Free, so a request
		/// with no orders totals Free; orders of 10 and 15 give 25.
		/// </summary>
		public MITEBEX_Price BuyerTaxesFreePrice()
		{
			MITEBEX_Price ret = MITEBEX_Price.Free;
			foreach( MITEBEX_ProductOrder order in _ordersList )
			{
				ret += order.BuyerTaxesFreePrice;
			}

			return ret;
		}

		/// <summary>
		/// Same accumulation as BuyerTaxesFreePrice, using each order's reseller price.
		/// </summary>
		public MITEBEX_Price ResellerTaxesFreePrice()
		{
			MITEBEX_Price ret = MITEBEX_Price.Free;
			foreach( MITEBEX_ProductOrder order in _ordersList )
			{
				ret += order.ResellerTaxesFreePrice;
			}

			return ret;
		}

		/// <summary>
		/// Keys each order's activation key container by its order code text; the cast means an
		/// order whose Code is not a MITEBEX_StringCode throws InvalidCastException.
		/// </summary>
		public MITEBEX_ActivationKeyContainersList GetActivationKeys()
		{
			MITEBEX_ActivationKeyContainersList ret = new MITEBEX_ActivationKeyContainersList();
			foreach( MITEBEX_ProductOrder order in _ordersList )
			{ 
				ret.Add( ( (MITEBEX_StringCode)order.Code ).Value, order.GetActivationKeyContainer() );
			}

			return ret;
		}

		/// <summary>
		/// Builds one plugin descriptor per order through GetPlugin, in list order; this is the
		/// list SerializeIntoXmlNode writes under the plugins tag.
		/// </summary>
		public MITEBEX_PluginDescriptorsList GetPlugins()
		{
			MITEBEX_PluginDescriptorsList ret = new MITEBEX_PluginDescriptorsList();

			MITEBEX_PluginDescriptor plugin;
			foreach( MITEBEX_ProductOrder order in _ordersList )
			{
				plugin = GetPlugin( order );
				ret.Add( plugin );
			}

			return ret;
		}

		/// <summary>
		/// Static so a descriptor can be derived from a lone order; it pairs the order code text
		/// with the product name and relies on the same cast of Code as GetActivationKeys.
		/// </summary>
		public static MITEBEX_PluginDescriptor GetPlugin( MITEBEX_ProductOrder order )
		{
			if( order == null ){ throw new MITEBEX_ArgumentNullException( 439, "order", "Cannot retrieve a plugin for a null product order" ); }

			return new MITEBEX_PluginDescriptor( ( (MITEBEX_StringCode)order.Code ).Value, order.Product.NameString );
		}

		#endregion

		#region Notifications

		/// <summary>
		/// Appends without checking for an existing notification with the same code.
		/// </summary>
		public void AddNotification( MITEBEX_LicenseNotification n )
		{
			_licenseNotifications.Add( n );
		}

		/// <summary>
		/// Linear search by exact code text; returns the first match, or null when none matches.
		/// </summary>
		public MITEBEX_LicenseNotification GetNotificationByKey( string universalKey )
		{
			foreach( MITEBEX_LicenseNotification ret in _licenseNotifications )
			{
				if( ret.Code.Value == universalKey ){ return ret; }
			}

			return null;
		}

	#endregion

		#region Generic stuff

		public override string ToString()
		{
			return "Order request " + MITEBEX_Utils.SafeCastToString( Code );
		}

		/// <summary>
		/// Called by Reset, so every reset gives the request a new code of this type.
		/// </summary>
		protected override MITEBEX_ICode GetNewCodeInstance()
		{
			return new MITEBEX_ProductsRequestCode();
		}

		/// <summary>
		/// The existing orders list is cleared rather than replaced, so references to it stay
		/// valid; only the first call, from the constructor, creates it. Dates go to MaxValue and
		/// reseller and buyer to null, while the developer, the companies provider and the
		/// notification history are left as they are.
		/// </summary>
		public void Reset()
		{
			Code = GetNewCodeInstance();

			if( _ordersList == null )
			{
				_ordersList = new MITEBEX_ProductOrdersList( _productsProvider );
			}
			else
			{ 
				_ordersList.Clear();
			}

			_description = string.Empty;

			_orderDate    = DateTime.MaxValue;
			_deliveryDate = DateTime.MaxValue;
			_invoiceDate  = DateTime.MaxValue;
			_paymentDate  = DateTime.MaxValue;

			_customer     = null;
			_reseller     = null;
		}

		#endregion

		#region Serialization & Deserialization

		/// <summary>
		/// Base data comes first, then the orders. Reseller and buyer are required and written only
		/// as their codes; a missing one throws after the earlier elements have already been added
		/// to parentNode. The developer element is written only when a developer is set.
		/// </summary>
		public override void SerializeIntoXmlNode( XmlNode parentNode )
		{
			base.SerializeIntoXmlNode( parentNode );

			
			SerializationProcessor.SerializeIntoXmlNode( parentNode, _ordersList,            _ordersListTagName           );

			if( _reseller == null )
			{ 
				throw new MITEBEX_SerializationException( 1094, "Cannot serialize a products request without a valid reseller reference" );
			}

			SerializationProcessor.SerializeIntoXmlNode( parentNode, _reseller.Code, _resellerUniversalKeyTagName );

			if( _customer == null )
			{
				throw new MITEBEX_SerializationException( 1095, "Cannot serialize a products request without a valid buyer reference" );
			}

			SerializationProcessor.SerializeIntoXmlNode( parentNode, _customer.Code, _customerUniversalKeyTagName );

			if( _developer != null )
			{
				SerializationProcessor.SerializeIntoXmlNode( parentNode, _developer.Code, _developerUniversalKeyTagName );
			}

			SerializationProcessor.SerializeIntoXmlNode( parentNode, _orderDate,    _orderDateTagName    );
			SerializationProcessor.SerializeIntoXmlNode( parentNode, _deliveryDate, _deliveryDateTagName );
			SerializationProcessor.SerializeIntoXmlNode( parentNode, _invoiceDate,  _invoiceDateTagName  );
			SerializationProcessor.SerializeIntoXmlNode( parentNode, _paymentDate,  _paymentDateTagName  );
			
			SerializationProcessor.SerializeIntoXmlNode_String( parentNode, _description, _descriptionTagName );

			// Plugins are recomputed from the current orders on every call.
			SerializationProcessor.SerializeIntoXmlNode( parentNode, GetPlugins(), _pluginsTagName	);

			SerializationProcessor.SerializeIntoXmlNode( parentNode, _licenseNotifications, _licenseNotificationsTagName );
		}

		/// <summary>
		/// A null node resets the request before throwing, so the caller is left with a fresh empty
		/// request rather than the previous data.
		/// </summary>
		public override void FromXmlNode( XmlNode nodo )
		{
			if( nodo == null )
			{
				Reset();
				throw new MITEBEX_ArgumentNullException( 440, "nodo", "Unable to deserialize because the given xml node is null" );
			}
			
			base.FromXmlNode( nodo );

			_ordersList = SerializationProcessor.FromParentXmlNode( nodo, _ordersList, _ordersListTagName );
            
			MITEBEX_StringCode resellerCode = new MITEBEX_StringCode();
			resellerCode = SerializationProcessor.FromParentXmlNode( nodo, resellerCode, _resellerUniversalKeyTagName );
			// Contacts are restored by looking up their codes in the companies provider under the
			// super-administrator identity, and the item's DynamicReference is cast to
			// MITEBEX_IContact.
			_reseller = (MITEBEX_IContact)CompaniesProvider.GetItem( resellerCode, _identity ).DynamicReference;

			MITEBEX_StringCode buyerCode = new MITEBEX_StringCode();
			buyerCode = SerializationProcessor.FromParentXmlNode( nodo, buyerCode, _customerUniversalKeyTagName );
			_customer = (MITEBEX_IContact)CompaniesProvider.GetItem( buyerCode, _identity ).DynamicReference;
			
			MITEBEX_StringCode developerCode = new MITEBEX_StringCode();
			// The developer element is optional: null is passed as the extra argument, and the
			// HasReadableContent check decides whether to look the contact up or clear the field.
			developerCode = SerializationProcessor.FromParentXmlNode( nodo, developerCode, _developerUniversalKeyTagName, null );
			if( MITEBEX_Utils.HasReadableContent( developerCode.Value ) )
			{
				_developer = (MITEBEX_IContact)CompaniesProvider.GetItem( developerCode, _identity ).DynamicReference;
			}
			else
			{ 
				if( _log.IsDebugEnabled ){ _log.Debug( "There is no developer code in the XmlNode of " + CodeString ); }
				_developer = null;
			}

			// Each date read passes the field's current value along with the tag name.
			_orderDate    = SerializationProcessor.FromParentXmlNode( nodo, _orderDate,    _orderDateTagName    );
			_deliveryDate = SerializationProcessor.FromParentXmlNode( nodo, _deliveryDate, _deliveryDateTagName );
			_invoiceDate  = SerializationProcessor.FromParentXmlNode( nodo, _invoiceDate,  _invoiceDateTagName  );
			_paymentDate  = SerializationProcessor.FromParentXmlNode( nodo, _paymentDate,  _paymentDateTagName  );
			
			_description  = SerializationProcessor.FromParentXmlNode( nodo, _description,  _descriptionTagName  );

			_licenseNotifications = SerializationProcessor.FromParentXmlNode( nodo, _licenseNotifications, _licenseNotificationsTagName, _licenseNotifications );
		}

		#endregion

		#region INJC_HasDescription implementation
		
		[MITEBEX_DataInterfaceField( MITEBEX_Direction.ReadWrite , MITEBEX_KeyType.Getter )]
		public string Description
		{
			get{ return GetDescription();  }
			set{ SetDescription( value ); }
		}
		
		public string GetDescription()
		{
			return _description;
		}
		
		public void SetDescription( string n )
		{
			_description = MITEBEX_Utils.SafeCastToString( n );
		}

		#endregion

		#region .Net magic

		/// <summary>
		/// Returns true if the two given objects have not the same content
		/// </summary>
		/// <param name="l1">The first object to analyze</param>
		/// <param name="l2">The second object to analyze</param>
		/// <returns>True if the two given objects have not the same content</returns>
		public static bool operator != ( MITEBEX_ProductsRequest l1, MITEBEX_ProductsRequest l2 )
		{
			return !( l1 == l2 );
		}

		/// <summary>
		/// Returns true if the two given objects have the same content
		/// </summary>
		/// <param name="l1">The first object to analyze</param>
		/// <param name="l2">The second object to analyze</param>
		/// <returns>True if the two given objects have the same content</returns>
		public static bool operator == ( MITEBEX_ProductsRequest l1, MITEBEX_ProductsRequest l2 )
		{
			// Equality is by request code: two distinct instances with the same CodeString compare
			// equal even if their orders differ. The reference checks come first so a null operand
			// never reaches CodeString.
			if( object.ReferenceEquals( l1, l2 ) ){ return true; }

			if( object.ReferenceEquals( l1, null ) ||
				object.ReferenceEquals( l2, null ) )
			{
				return false;
			}

			return l1.CodeString == l2.CodeString;
		}

		/// <summary>
		/// Returns true if this instance and the specified has the same content
		/// </summary>
		/// <param name="obj">The object to test with this instance</param>
		/// <returns>True if this instance and the specified has the same content</returns>
		public override bool Equals( object obj )
		{
			if( obj == null ){ return false; }

			MITEBEX_ProductsRequest val = obj as MITEBEX_ProductsRequest;
			// val != null uses the overloaded operator, which ends in the reference checks of ==
			// and so does not recurse back here.
			return val != null && CodeString == val.CodeString;
		}

		/// <summary>
		/// Returns the hash code of the contained data
		/// </summary>
		/// <returns>The hash code of the contained data</returns>
		public override int GetHashCode()
		{
			// Hashes the same CodeString that equality compares, so equal requests produce equal
			// hash codes.
			return CodeString.GetHashCode();
		}

		#endregion

		#region Implementation of MITEBEX_IdentityAuthorizationDrivenObject

		/// <summary>
		/// The result does not depend on mappingKey or identity.
		/// </summary>
		public MITEBEX_AuthorizationAction EvaluateAuthorization( string mappingKey, MITEBEX_IIdentityProfile identity )
		{
			// Note: Sempre consentito di default
			return MITEBEX_AuthorizationAction.Allow;
		}

		#endregion
	}
}
