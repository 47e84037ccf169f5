/*
 * Models a content item that has a name, a short name, a short description, a paragraph
 * description, a references list, authorization mappings, and creation and last-update
 * descriptors. Its identity and culture live on a code object. XML round-trips go through
 * SerializeIntoXmlNode and FromXmlNode, and both first load dynamic metadata through the provider
 * unless that loading is disabled. Reset runs from the constructor and at the start of
 * FromXmlNode, and puts every field back to empty defaults before anything is read. Equality and
 * hashing go only by CodeString. The authorization query and update methods hand the item's Code
 * to the authorization manager reached through the creator factory's source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Xml;
using FenreTix.Classes.Business;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns.Adapter;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.DesignPatterns.Provider;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.MetaData;
using FenreTix.Classes.Security;
using FenreTix.Classes.Services;
using FenreTix.Classes.Text;
using FenreTix.Classes.Translations;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Web;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.RelationalContents
{
	/// <summary>
	/// Design-time conversion of this type goes through MITEBEX_RelationalContentItemConverter.
	/// </summary>
	[TypeConverter(typeof(MITEBEX_RelationalContentItemConverter))]
	public sealed class MITEBEX_RelationalContentItem : MITEBEX_FactoryGeneratedObject,
		MITEBEX_IRelationalContentItem
	{
		#region Tag name constants
		//----------------------------------------------------------------------
		// XML Node Tag Name Constants
		//----------------------------------------------------------------------
		const string	_shortNameTagName				= "shortName";
		const string	_shortDescriptionTagName		= "shortDescription";
		const string	_descriptionTagName				= "description";
		const string	_refsListTagName				= "references";
		const string	_codeStringTagName				= "codeString";
		const string	_authorizationMappingsTagName	= "authorizationMappings";
		const string	_nameTagName					= "name";
        /// <summary>
        /// The two descriptor tags are written and read through the IXmlSerializable helpers, not
        /// the string helpers used for the name tags.
        /// </summary>
        const string _creationDescriptorTagName = "creationDescriptor";
        const string _lastUpdateDescriptorTagName = "lastUpdateDescriptor";
		#endregion

		#region Private data
		/// <summary>
		/// Starts out null; the ReferencesList getter creates it on first read, and its setter
		/// turns null into a fresh list, so through the property it is never null.
		/// </summary>
		MITEBEX_IContentItemReferenceList
						_refsList;
		/// <summary>
		/// Has no initializer; the constructor's call to Reset sets it to an empty string.
		/// </summary>
		private string	_name;
		private string _shortName = string.Empty;
		private string _shortDescription = string.Empty;
		/// <summary>
		/// The Description setter replaces null with a fresh empty list, so code such as Reset can
		/// call Clear on it without a null check.
		/// </summary>
		private MITEBEX_ITextParagraphList
						_description = new MITEBEX_TextParagraphList();
		/// <summary>
		/// The setter rejects null, and FromXmlNode replaces this instance with the deserialized
		/// mapping topped up from the provider defaults.
		/// </summary>
		MITEBEX_IAuthorizationMapping
						_authorizationMappings = new MITEBEX_AuthorizationMapping();
        /// <summary>
        /// Both descriptors are created by Reset and replaced by FromXmlNode; no public setter
        /// exists, but SaveData changes fields of the last-update descriptor in place.
        /// </summary>
        private MITEBEX_ICreationDescriptor _creationDescriptor;
        private MITEBEX_ILastUpdateDescriptor _lastUpdateDescriptor;

		/// <summary>
		/// Required at construction; supplies the default authorization mapping during
		/// deserialization and is the provider used to load and save dynamic metadata.
		/// </summary>
		private readonly MITEBEX_IContentItemsService _provider;
		#endregion

		#region Constructors
		/// <summary>
		/// The base constructor keeps the factory. Reset then gives the item an empty name, new
		/// descriptors and a new code, and its read of ReferencesList creates the references list.
		/// </summary>
		public MITEBEX_RelationalContentItem(MITEBEX_IContentItemsService provider, MITEBEX_ContentItemsFactory creatorFactory)
			: base(creatorFactory)
		{
			if(provider == null)
				throw new MITEBEX_ArgumentNullException(308L,
					"provider", "Cannot allocate a new relational content item without a valid provider");

			_provider = provider;

			Reset();
		}
		#endregion

		#region Miscellaneous properties
		/// <summary>
		/// Defaults to false, so loading is on. When true, LoadDynamicMetadata does nothing both
		/// before serializing and after the base part of deserializing.
		/// </summary>
		public bool DisableDynamicMetadataLoading {get;set;}
		#endregion

        #region Editor visible properties
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Output, MITEBEX_KeyType.None), Browsable(true), Category("Contents"), Description("The creation date for this item")]
        public DateTime CreationDate
        {
            get
            {
                // DateTime.MinValue is returned when there is no creation descriptor, so callers
                // should read that value as "no date".
                if(CreationDescriptor == null)
                {
                    return DateTime.MinValue;
                }

                return CreationDescriptor.ActionDate;
            }
        }


		/// <summary>
		/// Raised only by the ShortName setter; Reset and FromXmlNode write _shortName directly and
		/// never raise it.
		/// </summary>
		public event EventHandler<MITEBEX_EventArgs<string>>
						ShortNameChanged;
		[MITEBEX_DataInterfaceField(MITEBEX_Direction.Input, MITEBEX_KeyType.None), Browsable(true), Category("Identification"), Description("The short name for this item")]
		public string ShortName
		{
			get
			{
				return _shortName;
			}

			set 
			{ 
				// The old value is kept so the event fires after the new value is stored, and only
				// if it differs; assigning the same string again raises nothing.
				string v = _shortName;
				_shortName = value;

				if (value != v && ShortNameChanged != null)
					ShortNameChanged(this, new MITEBEX_EventArgs<string>(value));
			}
		}


        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Input, MITEBEX_KeyType.None), Browsable(true), Category("Contents"), Description("The brief description of this item")]
        public string ShortDescription
        {
            get
            {
                return _shortDescription;
            }

            // Unlike Description and ReferencesList, null is stored here as given.
            set
            {
                _shortDescription = value;
            }
        }


        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Input, MITEBEX_KeyType.None), Browsable(true), Category("Contents"), Description("The inner and outer references and dependencies used by this item")]
        public MITEBEX_IContentItemReferenceList ReferencesList
        {
            get
            {
                // Lazy creation binds the new list to this item as its owner.
                if(_refsList == null)
                    _refsList = new MITEBEX_ContentItemReferenceList(this);
                return _refsList;
            }

            set
            {
                // Assigning null gives an empty list owned by this item, not a null field.
                if(value == null)
                    _refsList = new MITEBEX_ContentItemReferenceList(this);
                else
                    _refsList = value;
            }
        }


        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Input, MITEBEX_KeyType.None), Browsable(true), Category("Contents"), Description("The paragraphs-based description of this item")]
        public MITEBEX_ITextParagraphList Description
        {
            get
            {
                return _description;
            }

            set
            {
                _description = value;
                // Null becomes a new empty paragraph list, keeping the field non-null for Reset,
                // serialization and substitution.
                if(_description == null)
                    _description = new MITEBEX_TextParagraphList();
            }
        }
        #endregion

        #region Non-editor visible properties
        [Browsable(false)]
        public MITEBEX_IAuthorizationMapping AuthorizationMappings
        {
            get
            {
                return _authorizationMappings;
            }

            set
            {
                // Null is refused with error 309, because FromXmlNode, Reset and
                // EvaluateAuthorization all call into this mapping.
                if(value == null)
                    throw new MITEBEX_ArgumentNullException(309L, "value",
                        "Cannot set a null authorization mapping");
                _authorizationMappings = value;
            }
        }
        #endregion

		public override string ToString()
		{
			// For example, Name "Home" and CodeString "abc" give "Home (abc)"; with no code the
			// parentheses are empty.
			return Name + " (" + CodeString + ")";
		}

		/// <summary>
		/// Called by Reset and by the CodeString setter when no code exists yet; the Culture
		/// property relies on the instance it returns.
		/// </summary>
		protected override MITEBEX_ICode GetNewCodeInstance()
		{
			return MITEBEX_ContentItemCode.GetNewCodeInstanceStatic();
		}


		#region MITEBEX_FactoryGeneratedObject Members
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Input, MITEBEX_KeyType.Parent)]
        public override string CodeString
        {
            get
            {
                // Gives an empty string rather than null while no code object exists.
                if (_code == null)
                    return string.Empty;
                return _code.Value;
            }

            set
            {
                // Setting a value creates the code object on demand, so CodeString can be assigned
                // before any code exists.
                if (_code == null)
                    _code = GetNewCodeInstance();
                _code.Value = value;
            }
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            // Dynamic metadata is loaded before the base part is written, so values the provider
            // supplies are in place when serializing.
            LoadDynamicMetadata();
            base.SerializeIntoXmlNode(parentNode);

            //Serialize...
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _name, _nameTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _creationDescriptor,
                _creationDescriptorTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _lastUpdateDescriptor,
                _lastUpdateDescriptorTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _shortName, _shortNameTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _shortDescription, _shortDescriptionTagName);
            // Description and ReferencesList are read through their properties, so the references
            // list is created here if it did not yet exist.
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Description, _descriptionTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, ReferencesList, _refsListTagName);
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, CodeString, _codeStringTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _authorizationMappings,
                _authorizationMappingsTagName);
        }

		public override void FromXmlNode(XmlNode nodo)
		{
			// Reset comes first, so any tag missing from the node leaves that field at its empty
			// default rather than at a value from before the call.
			Reset();

			//Fist deserialize the parent-derived informations
			base.FromXmlNode(nodo);
			// Runs after the base part is read and outside the try block, so its exceptions and
			// those of base.FromXmlNode are not wrapped in the deserialization exception below.
			LoadDynamicMetadata();//Load dynamic metadata

			//Now start serializing the item-derived informations
			try
			{
				// Each string read passes the value Reset just assigned as its last argument.
				_name							= SerializationProcessor.FromParentXmlNode_String(nodo, _nameTagName, _name);
				
                _creationDescriptor = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ICreationDescriptor>(nodo, _creationDescriptorTagName, _creationDescriptor);
                _lastUpdateDescriptor = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ILastUpdateDescriptor>(nodo, _lastUpdateDescriptorTagName, _lastUpdateDescriptor);
                
                _shortName						= SerializationProcessor.FromParentXmlNode_String(nodo, _shortNameTagName, _shortName);
                _shortDescription				= SerializationProcessor.FromParentXmlNode_String(nodo, _shortDescriptionTagName, _shortDescription);
                // Both lists get a fresh empty instance as the last argument and are assigned
                // through the property setters, which turn a null result into an empty list.
                Description                     = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_TextParagraphList>(nodo, _descriptionTagName, new MITEBEX_TextParagraphList());
                ReferencesList                  = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ContentItemReferenceList>(nodo, _refsListTagName, new MITEBEX_ContentItemReferenceList(this));

				//Now deserialize the authorization mapping:
				//Fill the non-present authorization sets with the default ones from the provider
				MITEBEX_IAuthorizationMapping defaultMapping = _provider.GetNewDefaultItemsAuthorizationMapping();
				_authorizationMappings.Clear();
                _authorizationMappings = SerializationProcessor.FromParentXmlNode<MITEBEX_IAuthorizationMapping>(nodo,
                    _authorizationMappings, _authorizationMappingsTagName, defaultMapping);
				// After reading, every key present in the defaults but absent from the node gets a
				// clone of the default set.
				EnsureAuthorizationMappingsMinimumAsset(defaultMapping);
			}
			catch(Exception ex)
			{
				// Any failure while reading the item's own fields is rethrown as error 1113, with
				// the original exception kept as the inner exception.
				throw new MITEBEX_DeserializationException(1113L,
                    "Unable to deserialize the relational content item", ex);
			}
		}
		#endregion

		public bool LoadDynamicMetadata()
		{
			// The return value only says whether loading was enabled, not whether the provider
			// call found or loaded anything.
			if(DisableDynamicMetadataLoading == false)
			{
				MITEBEX_ProviderUtils.LoadDynamicMetadata(Provider, this, this,
					MITEBEX_DynamicMetadataFailedLoadBehaviour.DoConsumeExceptions);
				return true;
			}
			
			return false;
		}

		public void SaveDynamicMetadata()
		{
			// Unlike LoadDynamicMetadata, saving ignores DisableDynamicMetadataLoading and always
			// calls the provider.
			MITEBEX_ProviderUtils.SaveDynamicMetadata(Provider, this, this, MITEBEX_DataSourceSaveMode.DefaultModeFromSource);
		}

		/// <summary>
		/// For example, defaults with keys "read" and "write" and a deserialized mapping with only
		/// "read" leave "read" as read from XML and add a clone of the default "write" set. Keys
		/// already present are never overwritten.
		/// </summary>
		private void EnsureAuthorizationMappingsMinimumAsset(MITEBEX_IAuthorizationMapping defaultMapping)
		{
			foreach(KeyValuePair<string,MITEBEX_IAuthorizationSet> kvp in defaultMapping)
			{
				if(_authorizationMappings.Contains(kvp.Key) == false)
				{
					MITEBEX_IAuthorizationSet defaultSet = kvp.Value;
					// A clone is added rather than the default set itself, so the item does not
					// hold the very set object the provider returned.
					MITEBEX_IAuthorizationSet authSetClone =(MITEBEX_IAuthorizationSet)defaultSet.Clone();
					_authorizationMappings.Add(kvp.Key, authSetClone);
				}
			}
		}

		#region Overridden MITEBEX_AbstractSerializableDeserializable Members
		public override string XmlNodeTagName 
		{
			get 
			{
				// The XML element name used for this item.
				return "relationalContentItem";			
			}
		}
		#endregion

		#region MITEBEX_IRelationalContentItem Members

        public MITEBEX_IAuthorizationManager AuthorizationManager
        {
            get
            {
                // Resolved through ParentItemHandler, its creator factory and that factory's
                // source on every read; the authorization methods below read it once for the null
                // check and again for the call.
                return ParentItemHandler.CreatorFactory.Source.AuthorizationManager;
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Input, MITEBEX_KeyType.None), Browsable(true), Category("Status"), Description("The date of the last modification made to the item")]
        public MITEBEX_IActionDescriptor LastUpdateDescriptor
        {
            get
            {
                // Exposed read-only, but SaveData writes the author code and date into this
                // descriptor.
                return _lastUpdateDescriptor;
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Input, MITEBEX_KeyType.None), Browsable(true), Category("Status"), Description("The creation date of the item")]
        public MITEBEX_IActionDescriptor CreationDescriptor
        {
            get
            {
                return _creationDescriptor;
            }
        }

        public MITEBEX_IContentItemsService Provider
        {
            get
            {
                return _provider;
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Input, MITEBEX_KeyType.None)]
        public string RFC1766CultureName
        {
            get
            {
                // Reads and writes the culture stored on the code, so a change here changes the
                // code object itself.
                return Culture.Name;
            }
            set
            {
                // The name must be one that CultureInfo accepts, for example "it-IT"; an unknown
                // name makes the CultureInfo constructor throw.
                Culture = new CultureInfo(value);
            }
        }
        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Input, MITEBEX_KeyType.None)]
        public CultureInfo Culture
        {
            get
            {
                // Culture is stored on the code, so Code must be an MITEBEX_ContentItemCode.
                // GetNewCodeInstance supplies one through MITEBEX_ContentItemCode.
                return ((MITEBEX_ContentItemCode)Code).Culture;
            }
            set
            {
                ((MITEBEX_ContentItemCode)Code).Culture = value;
            }
        }

        [MITEBEX_DataInterfaceField(MITEBEX_Direction.Input, MITEBEX_KeyType.None), Browsable(true), Category("Identification"), Description("The name of the item")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public override void SaveData(MITEBEX_DataSourceSaveMode saveMode, MITEBEX_IIdentityProfile identity)
        {
            // With an identity, the author code and local time (DateTime.Now, not UTC) are stamped
            // before the base save. With a null identity the descriptor keeps its previous values,
            // and the creation descriptor is never touched here.
            if(identity != null)
            {
                LastUpdateDescriptor.AuthorCodeString = identity.CodeString;
                LastUpdateDescriptor.ActionDate = DateTime.Now;
            }
            
            base.SaveData(saveMode, identity);
        }

        public void CloneToNewCulture(string cultureName, MITEBEX_IIdentityProfile identity)
        {
            // Switches culture only for the insert: an item in "en-US" cloned to "it-IT" is saved
            // in Insert mode as "it-IT", then set back to "en-US". The lock keeps other callers
            // locking this item from seeing the temporary culture.
            lock(this)
            {
                string oldCName = RFC1766CultureName;
                RFC1766CultureName = cultureName;
                // Going through SaveData means an identity also updates the last-update stamp of
                // this in-memory item.
                SaveData(MITEBEX_DataSourceSaveMode.Insert, identity);
                RFC1766CultureName = oldCName;
            }
        }
        #endregion

        #region Public static operators
        public static bool operator !=(MITEBEX_RelationalContentItem l1, MITEBEX_RelationalContentItem l2)
        {
            // Defined through == so both operators always agree.
            return !(l1 == l2);
        }

        public static bool operator ==(MITEBEX_RelationalContentItem l1, MITEBEX_RelationalContentItem l2)
        {
            // The same reference, including two nulls, is equal; exactly one null is unequal;
            // otherwise only the code strings are compared, so items with the same CodeString but
            // different names are equal.
            if (ReferenceEquals(l1, l2))
                return true;
            if (ReferenceEquals(l1, null) || ReferenceEquals(l2, null))
                return false;

            return l1.CodeString == l2.CodeString;
        }
        #endregion

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // Gives the same result as == for a non-null argument; any object that is not this
            // type compares unequal.
            MITEBEX_RelationalContentItem clone = obj as MITEBEX_RelationalContentItem;

            return clone != null && CodeString == clone.CodeString;
        }

		public override int GetHashCode()
		{
			// Built from CodeString to stay consistent with Equals, so CodeString must not change
			// while the item is a key in a hash-based collection.
			return CodeString.GetHashCode();
		}

        #region Authorization GUI functions
        /// <summary>
		/// Evaluates the authorization for the given identity and authorization mapping key.
		/// </summary>
		/// <param name="mappingKey">The mapping key for which the authorization has to be evaluated.</param>
		/// <param name="identity">The identity for which the authorization has to be evaluated.</param>
		/// <returns>The evaluated authorization action.</returns>
		public MITEBEX_AuthorizationAction EvaluateAuthorization(string mappingKey, MITEBEX_IIdentityProfile identity)
		{
			// Uses only the item's own authorization mappings and not the AuthorizationManager, so
			// it needs no manager check.
			return _authorizationMappings.EvaluateAuthorization(mappingKey, identity);
		}

		/// <summary>
		/// Each method below first checks for a manager and throws MITEBEX_InvalidOperationException
		/// with its own code if there is none. Code identifies the item to the manager.
		/// </summary>
		public XmlDocument GetAuthorizationRulesXmlDocument()
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(316L, "Cannot get the authorization rules for " + CodeString + " because a AuthorizationManager is not avaiable");

			return AuthorizationManager.GetAuthorizationRulesXmlDocument(Code);
		}

		public void SetAuthorizationRulesXmlDocument(XmlDocument xmlDom)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(317L, "Cannot set the authorization rules for " + CodeString + " because a AuthorizationManager is not avaiable");
				
			AuthorizationManager.SetAuthorizationRulesXmlDocument(Code, xmlDom);
		}

		public DataSet GetAllUsersAuthorizationsDataSet()
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(318L,
                    "Cannot get the users authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
				
			return AuthorizationManager.GetAllUsersAuthorizationsDataSet(Code);
		}

		public DataSet GetAllRolesAuthorizationsDataSet()
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(319L,
                    "Cannot get the roles authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
				
			return AuthorizationManager.GetAllRolesAuthorizationsDataSet(Code);
		}

		/// <summary>
		/// The cast does not validate the value. An int outside the defined MITEBEX_AuthorizationAction
		/// members is passed on as is.
		/// </summary>
		public void SetUserAuthorizationByInt(string entity, Int32 authorizationAction)
		{
			SetUserAuthorization(entity,(MITEBEX_AuthorizationAction) authorizationAction);
		}

		public void SetUserAuthorization(string entity,MITEBEX_AuthorizationAction authorizationAction)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(320L,
                    "Cannot set the user authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
			
			AuthorizationManager.SetUserAuthorization(Code, entity, authorizationAction);
		}

		/// <summary>
		/// As with the user variant, the int is cast to MITEBEX_AuthorizationAction without a range
		/// check.
		/// </summary>
		public void SetRoleAuthorizationByInt(string entity, Int32 authorizationAction)
		{
			SetRoleAuthorization(entity,(MITEBEX_AuthorizationAction) authorizationAction);
		}

		public void SetRoleAuthorization(string entity,MITEBEX_AuthorizationAction authorizationAction)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(321L,
                    "Cannot set the role authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
			
			AuthorizationManager.SetRoleAuthorization(Code, entity, authorizationAction);
		}

		public bool IsRoleAllowed(string role)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(322L,
                    "Cannot set the role authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
			
			return AuthorizationManager.IsRoleAllowed(Code, role);
		}

		public bool IsUserAllowed(string username)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(323L,
                    "Cannot set the user authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
			
			return AuthorizationManager.IsUserAllowed(Code, username);
		}

		public bool IsRoleDenied(string role)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(324L,
                    "Cannot set the role authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
			
			return AuthorizationManager.IsRoleDenied(Code, role);
		}

		public bool IsUserDenied(string username)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(325L,
                    "Cannot set the user authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
			
			return AuthorizationManager.IsUserDenied(Code,username);
		}

		public bool IsRoleUnspecified(string role)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(326L,
                    "Cannot set the role authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
			
			return AuthorizationManager.IsRoleUnspecified(Code, role);
		}

		public bool IsUserUnspecified(string username)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(327L,
                    "Cannot set the user authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
			
			return AuthorizationManager.IsUserUnspecified(Code, username);
		}

		public MITEBEX_AuthorizationAction GetUserAuthorization(string username)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(328L,
                    "Cannot set the user authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
			
			return AuthorizationManager.GetUserAuthorization(Code, username);
		}

		public MITEBEX_AuthorizationAction GetRoleAuthorization(string role)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(329L,
                    "Cannot set the role authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
			
			return AuthorizationManager.GetRoleAuthorization(Code, role);
		}

		public void SetUserAuthorization(string entity, bool isAllowed, bool isDenied, bool isUnspecified)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(330L,
                    "Cannot set the user authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
			
			// The three flags reach the manager unchanged; how conflicting combinations are
			// resolved is left to the manager.
			AuthorizationManager.SetUserAuthorization(Code, entity, isAllowed, isDenied, isUnspecified);
		}

		public void SetRoleAuthorization(string entity, bool isAllowed, bool isDenied, bool isUnspecified)
		{
			if(AuthorizationManager == null)
				throw new MITEBEX_InvalidOperationException(331L,
                    "Cannot set the role authorization dataset for " + CodeString + " because a AuthorizationManager is not avaiable");
			
			AuthorizationManager.SetRoleAuthorization(Code, entity, isAllowed, isDenied, isUnspecified);
		}
        #endregion

        #region Resettable Members
        public void Reset()
		{
			// Descriptors and the code are replaced with new instances, so culture returns to
			// whatever a new code carries.
			_name						= string.Empty;
            _creationDescriptor			= new MITEBEX_CreationDescriptor();
            _lastUpdateDescriptor		= new MITEBEX_LastUpdateDescriptor();
			_code						= GetNewCodeInstance();
			// The collections are cleared in place instead of being replaced, so anyone holding
			// these instances sees them empty.
			ExtendedProperties.Clear();
			_shortName						= string.Empty;
			_shortDescription				= string.Empty;
			Description.Clear();
			ReferencesList.Clear();
			_authorizationMappings.Clear();
		}
        #endregion

		#region IHasSubstitutionRules Members
		public void ApplySubstitutionRules(MITEBEX_ISubstitutionRulesList rules)
		{
			// Null rules are refused with error 1344.
			if(rules == null)
				throw new MITEBEX_ArgumentNullException(1344L, "rules", "Cannot apply substitutions for a null rules list");

			Name							= rules.Apply(Name);
			// Goes through the ShortName setter, so ShortNameChanged fires when a rule changes the
			// short name. Authorization mappings and the code are not touched.
			ShortName						= rules.Apply(ShortName);
			ShortDescription				= rules.Apply(ShortDescription);
			Description.ApplySubstitutionRules(rules);
			ExtendedProperties.ApplySubstitutionRules(rules);
			ReferencesList.ApplySubstitutionRules(rules);
		}
		#endregion

		#region MITEBEX_ITranslatable Members

		public void TranslateTo(CultureInfo destinationCultureInfo, MITEBEX_ITranslatorService translationService)
		{
			// Every field is sent as HTML text, and the current Culture is the source language.
			String contentType	= "text/html";
			Name				= translationService.Translate(Name, Culture, destinationCultureInfo, contentType);
			ShortName			= translationService.Translate(ShortName, Culture, destinationCultureInfo, contentType);
			ShortDescription	= translationService.Translate(ShortDescription, Culture, destinationCultureInfo, contentType);
			// Culture is not switched to the destination here. The references list and extended
			// properties are not translated.
			Description.TranslateTo(Culture, destinationCultureInfo, contentType, translationService);
		}
		#endregion
	}
}
