#region using
using System.Xml;
using FenreTix.Classes.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Services;
#endregion // using

namespace FenreTix.Classes.Caching
	{
	/// <summary>
	/// This class fully implements the caching service class
	/// </summary>
	public sealed class MITEBEX_CacheService: MITEBEX_Service
		{
		#region Private fields
		const string
			_listTagName =
				"cacheArchive";
		MITEBEX_CacheItemsList
			_list =
				new MITEBEX_CacheItemsList();
		#endregion // Private fields

		#region Construction and initialization
		/// <summary>
		/// This constructor builds a new instance of the caching service giving the parent
		/// </summary>
		public MITEBEX_CacheService(MITEBEX_IService parent)
			:
			base(parent)
			{
			}
		#endregion // Construction and initialization

		#region Overridden properties
		/// <summary>
		/// This property returns the name of the service
		/// </summary>
		public override string Name
			{
			get
				{
				return
					"Caching service";
				}
			}
		#endregion // Overridden properties

		#region Added API
		/// <summary>
		/// This method returns the cache item with the given code (MITEBEX_ICode) or null if it's not found
		/// </summary>
		public MITEBEX_CacheItem this[MITEBEX_ICode code]
			{
			get
				{
				return
					_list[code];
				}
			}

		/// <summary>
		/// This method returns the cache item with the given code (string) or null if it's not found
		/// </summary>
		public MITEBEX_CacheItem this[string code]
			{
			get
				{
				return
					_list[code];
				}
			}

		/// <summary>
		/// This method updates a cache item (or adds it if not present), given its code and related properties
		/// </summary>
		public MITEBEX_CacheItem AddOrUpdate(MITEBEX_ICode code, string name, string description)
			{
			if (code == null)
				throw new Utils.MITEBEX_ArgumentNullException(1387, "code", "Cannot add or update an item into the cache given a null code");

			// Looks up through this service's indexer, which delegates to the list, so a null code
			// has already been rejected above.
			MITEBEX_CacheItem
				ci =
					this[code];

			// An existing item is updated in place and keeps its code; only name and description
			// change.
			if (ci != null)
				{
				ci.Name =
					name;
				ci.Description =
					description;

				return
					ci;
				}

			// Reached only when no item has this code value, so the add does not create a
			// duplicate.
			return
				_list.Add(code, name, description);
			}

		/// <summary>
		/// This method removes an item from the cache given its code. Returns false if nothing found with such a code.
		/// </summary>
		public bool Remove(MITEBEX_ICode code)
			{
			return
				_list.Remove(code);
			}
		
		/// <summary>
		/// This method clears the whole cache
		/// </summary>
		public void ClearCache()
			{
			_list.Clear();
			}
		#endregion // Added API

		#region Overridden serialization/deserialization methods
		/// <summary>
		/// This method creates a new list node into the given xml node and serializes all the list, in xml format, into the new node
		/// </summary>
		public override void SerializeIntoXmlNode(XmlNode parentNode)
			{
			// The base state is written first, then the list is written under the "cacheArchive"
			// tag inside the same parent node.
			base.SerializeIntoXmlNode(parentNode);

			SerializationProcessor.SerializeIntoXmlNode(parentNode, _list, _listTagName, default(MITEBEX_TypeSerializationMode));
			}

		/// <summary>
		/// This method deserializes this object from xml 
		/// </summary>
		public override void FromXmlNode(XmlNode nodo)
			{
			// Base state is restored before the list so the serialization processor used below is
			// the one the base has set up.
			base.FromXmlNode(nodo);

			// The list is replaced by whatever the deserializer returns, with the current list
			// passed in; the same "cacheArchive" tag must be used on both write and read.
			_list =
				SerializationProcessor.FromParentXmlNode<MITEBEX_CacheItemsList>(nodo, _list, _listTagName);
			}
		#endregion // Overridden serialization/deserialization methods
		}
	}
