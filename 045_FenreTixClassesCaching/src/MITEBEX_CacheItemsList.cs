#region using
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;
#endregion // using

namespace FenreTix.Classes.Caching
	{
	/// <summary>
	/// This class fully implements the list of all cache items
	/// </summary>
	public sealed class MITEBEX_CacheItemsList: MITEBEX_XmlSerializableDeserializableList<MITEBEX_CacheItem>
		{
		#region Methods

		/// <summary>
		/// This method returns always a <b>MITEBEX_CacheItem</b> item
		/// </summary>
		protected override MITEBEX_CacheItem GetNewItemInstance(XmlNode n)
			{
			// The node argument is not inspected, so every element read back becomes a plain cache
			// item regardless of its content.
			return
				new MITEBEX_CacheItem();
			}

        /// <summary>
        /// This method returns the cache item with the given code (MITEBEX_ICode) or null if it's not found
        /// </summary>
        public MITEBEX_CacheItem this[MITEBEX_ICode code]
			{
			get
				{
				// A null code yields null rather than an exception, so callers must check the
				// result.
				if (code == null)
					return
						null;

				// Linear scan comparing code values, so lookups cost time proportional to the list
				// size and the first match wins.
				foreach (MITEBEX_CacheItem ni in this)
					if (ni.Code.Value == code.Value)
						return
							ni;

				return
					null;
				}
			}

        /// <summary>
        /// This method returns the cache item with the given code (string) or null if it's not found
        /// </summary>
        public MITEBEX_CacheItem this[string code]
			{
			get
				{
				if (code == null)
					return
						null;

				foreach (MITEBEX_CacheItem ni in this)
					if (ni.Code.Value == code)
						return
							ni;

				return
					null;
				}
			}

		/// <summary>
		/// Returns always <b>false</b> because this class does not allow to store duplicated items
		/// </summary>
		public override bool AllowDuplicatedItems()
			{
			return
				false;
			}

		/// <summary>
        /// Returns always <b>false</b> because this class does not allow to store null items
		/// </summary>
		public override bool AllowNullItems()
			{
			return
				false;
			}

		/// <summary>
		/// Returns always <b>false</b> because this list does not inspect its items reflectively
		/// </summary>
		public override bool CheckItemsValidityByReflectionInspection()
			{
			return
				false;
			}

		/// <summary>
        /// Returns the tag name of all the elements this list holds into its inner xml description
		/// </summary>
		public override string GetInnerElementTagName()
			{
			return
				"cacheItem";
			}
		#endregion // Methods

		#region Public API added features
		/// <summary>
		/// This method adds an item to the list given its code and two generic string properties (name and description)
		/// </summary>
		public MITEBEX_CacheItem Add(MITEBEX_ICode code, string name, string description)
			{
			if (code == null)
				throw new MITEBEX_ArgumentNullException(1386, "code", "Cannot add a cache item with null code");

			MITEBEX_CacheItem i = new MITEBEX_CacheItem();

			// The code is copied into a new string code so the stored item keeps only the value,
			// not the caller's code object.
			i.Code = new MITEBEX_StringCode(code.Value);
			i.Name = name;
			i.Description = description;

			Add(i);

			return
				i;
			}

		/// <summary>
		/// This method removes the cache item with the given code. Returns false if nothing found.
		/// </summary>
		public bool Remove(MITEBEX_ICode code)
			{
			// Lookup is by code value, so any code object with an equal value removes the stored
			// item.
			MITEBEX_CacheItem ci = this[code];

			if (ci == null)
				return
					false;

			return
				Remove(ci);
			}
		#endregion // Public API added features
		}
	}
