/*
 * Models a reference held by a relational content item: a named, coded value such as a link or
 * file path, together with a content-type label, a description, a culture, extended properties and
 * metadata, all written to and read from XML. Every instance is bound to a non-null owner item at
 * construction. Its provider, its culture defaults and its authorization decisions all come from
 * that owner. Reset rebuilds the owner-dependent fields, and the constructors and FromXmlNode both
 * run it before filling in values. Identity, equality and hashing rest only on the code string, so
 * two references with equal codes compare equal whatever their other fields hold.
 */
namespace FenreTix.Classes.RelationalContents
{
  using System;
  using System.Text;
  using System.ComponentModel;
  using System.Xml;
  using System.Resources;
  using System.Drawing.Design;
  using System.Globalization;

  using FenreTix.Classes.Inheritance;
  using FenreTix.Classes.Xml;
  using FenreTix.Classes.Utils;
  using FenreTix.Classes.Services;
  using FenreTix.Classes.Security;
  using FenreTix.Classes.MetaData;
  using FenreTix.Classes.Reflection;
  using FenreTix.Classes.Codes;
  using FenreTix.Classes.Globalization;
  using FenreTix.Classes.GenericInterfaces;
  using FenreTix.Classes.DesignPatterns.Provider;
  using FenreTix.Classes.Text;
  using FenreTix.Classes.Business;
  using FenreTix.Classes.DesignPatterns.Adapter;
  using DP=FenreTix.Classes.DesignPatterns.Adapter;

  [TypeConverter(typeof(MITEBEX_ContentItemReferenceConverter))]
  [Description("A reference used by a content item")]
  [Browsable(true)]
  public sealed class MITEBEX_ContentItemReference : 
                           MITEBEX_XmlSerializableDeserializable,                                                                                                
                           MITEBEX_IContentItemReference,                                                                                                        
                           MITEBEX_IdentityAuthorizationDrivenObject,                                                                                                  
                           MITEBEX_IHasOwner<MITEBEX_IRelationalContentItem>,                                             
                           MITEBEX_IHasCode,
                           MITEBEX_IHasCode<MITEBEX_ICode>,
                           MITEBEX_IHasCodeString,
                           MITEBEX_IHasDescription,
                           MITEBEX_IHasDescription<string>,
                           MITEBEX_IHasName,
                           MITEBEX_IHasName<string>,
                           MITEBEX_IHasName_Get<string>,
                           MITEBEX_IHasValue,
                           MITEBEX_IHasValue<string>,
                           MITEBEX_IHasExtendedProperties,                  //As to have a well/customized xml bag of properties inside the object/item.
                           MITEBEX_IHasExtendedMetadata,
                           MITEBEX_IResettable,
                           MITEBEX_IHasRFC1766CultureName,
                           MITEBEX_IHasReadOnlyRFC1766CultureName,                          
                           MITEBEX_IApplySubstitutionRules
  {
    #region Private elements
    // Set once by SetOwner and never reassigned. Provider, Reset, EvaluateAuthorization and
    // LoadDynamicMetadata all dereference it.
    MITEBEX_IRelationalContentItem _ownerItem = null;
    private string _name;
    private MITEBEX_CreationDescriptor _creationDescriptor;
    private MITEBEX_LastUpdateDescriptor _lastUpdateDescriptor;
    private MITEBEX_ICode _code;
    private MITEBEX_XmlSerializablePropertyBag _extendedProperties;
    // Starts as the provider's first supported culture in Reset. SerializeIntoXmlNode and the
    // RFC1766CultureName getter read its Name.
    private CultureInfo _culture;
    // Neither Reset nor FromXmlNode assigns this. It changes only through the ExtendedMetadata
    // setter, and SerializeIntoXmlNode writes it as an embedded document.
    private XmlDocument _extendedMetadata;
    // These tag names are shared by SerializeIntoXmlNode and FromXmlNode. Renaming one breaks
    // reading XML written before the change.
    private const string _valueTagName = "value";
    private const string _typeTagName= "contentType";
    private const string _descriptionTagName="description";
    private const string nameTagName="name";
    private const string creationDescriptorTagName ="creationDescriptor";
    private const string lastUpdateDescriptorTagName ="lastUpdateDescriptor";
    private const string codeTagName="code";
    private const string _extendedPropertiesTagName="extendedProperties";
    private const string _cultureNameTagName="cultureNameRFC1766";
    private const string _extendedMetadataTagName = "extendedMetadata";
    
    
    #endregion

    #region Construction
    public MITEBEX_ContentItemReference(MITEBEX_IRelationalContentItem owner)
    {
      // Every other constructor chains here, so the owner is checked and Reset has run before any
      // of them assigns name, value or type.
      SetOwner(owner);
    }
    public MITEBEX_ContentItemReference(MITEBEX_IRelationalContentItem owner,string n)
       : this(owner)
    {      
      _name = MITEBEX_Utils.SafeCastToString(n);
    }
    public MITEBEX_ContentItemReference(MITEBEX_IRelationalContentItem owner, string n, string v)
       : this(owner,n)
    {      
      _value = MITEBEX_Utils.SafeCastToString(v);
    }
    public MITEBEX_ContentItemReference(MITEBEX_IRelationalContentItem owner, string n, string v, string t)
     : this(owner, n, v)
    {  
       // Unlike the name and value, the type is stored as given, without SafeCastToString.
       _valueContentType = t;
    }
    #endregion

    #region Methods    
    // Produces "type -> value (code)", for example "Image -> photos/cat.png (X)", where X is
    // whatever the code object's ToString returns.
    public override string ToString()
    {
      StringBuilder output = new StringBuilder();
      output.Append(this.ValueContentType);
      output.Append(" -> ");
      output.Append(this.Value);
      output.Append(" (");
      output.Append(this.Code);
      output.Append(")");
      return output.ToString();
    }
    #endregion

    //==========================START IMPLEMENT  MITEBEX_ISerializable ======================
    public override string XmlNodeTagName
    {
      // Element name used for this object's node when it is serialized.
      get { return "reference"; }
    }



    // Classifies the value by the text after its last dot and stores the result in
    // ValueContentType. For "docs/report.pdf" the extension is "pdf", and the provider's Image,
    // Download and Media checks are tried in that order. The first check that matches wins, and
    // "WebLink" is kept when none match.
    public string SetTypeByValueAsFileName()
    {
      // The type is set to "WebLink" before anything else, so every early return leaves the
      // fallback in place rather than the previous type.
      _valueContentType = "WebLink";
      string ext = null;

      try
      {
        // A value with no dot yields a single segment, so the whole value is tested as the
        // extension. A null value throws here, and the catch below returns "WebLink".
        String[] _splParams = Value.Split('.');
        ext = _splParams[_splParams.Length - 1];

        // Stops when the extension has no readable content, as with a trailing dot such as
        // "file.", which leaves an empty last segment.
        if (!MITEBEX_Utils.HasReadableContent(ext))
          return _valueContentType;
      }
      catch (Exception e) 
      {
        Console.WriteLine(e);
        return _valueContentType;
      }

      // Order matters when the provider reports an extension in more than one category: Image
      // takes precedence over Download, and Download over Media.
      if (_ownerItem.Provider.IsImage(ext)) { _valueContentType = "Image";  return _valueContentType;}
      if (_ownerItem.Provider.IsDownload(ext)) { _valueContentType = "Download"; return _valueContentType; }
      if (_ownerItem.Provider.IsMedia(ext)) { _valueContentType = "Media"; return _valueContentType; }

      return _valueContentType;
    }

    // Runs Reset right after storing the owner, because Reset reads Owner.Provider. Calling Reset
    // before the assignment would dereference a null owner.
    private void SetOwner(MITEBEX_IRelationalContentItem owner)
    {
      if (owner == null)
        throw new MITEBEX_ArgumentNullException(288,"owner","Cannot set a null RCI owner");
            
      _ownerItem = owner;
      
      // Rebuilds the descriptors, code, culture and property bag from the owner's provider. The
      // value, type and description keep their field initializers.
      Reset();

    }


    public override void SerializeIntoXmlNode(XmlNode parentNode)
    {
      // Dynamic metadata is loaded before anything is written, so the metadata document emitted
      // below reflects the provider's current data.
      this.LoadDynamicMetadata();
      base.SerializeIntoXmlNode(parentNode);
      this.SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _name, nameTagName, MITEBEX_TypeSerializationMode.None);
      this.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _creationDescriptor, creationDescriptorTagName, MITEBEX_TypeSerializationMode.None);
      this.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _lastUpdateDescriptor, lastUpdateDescriptorTagName, MITEBEX_TypeSerializationMode.None);
      this.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _code, codeTagName, MITEBEX_TypeSerializationMode.None);
      // Writes only the culture's name. FromXmlNode rebuilds the CultureInfo from it through
      // RFC1766CultureName.
      this.SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _culture.Name, _cultureNameTagName, MITEBEX_TypeSerializationMode.None);
      this.SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _extendedProperties, _extendedPropertiesTagName, MITEBEX_TypeSerializationMode.None);
      this.SerializationProcessor.SerializeIntoXmlNode_EmbeddedXmlDocumentRoot(parentNode, _extendedMetadata, _extendedMetadataTagName, MITEBEX_TypeSerializationMode.None);

      this.SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _value, _valueTagName, MITEBEX_TypeSerializationMode.None);
      this.SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _valueContentType, _typeTagName, MITEBEX_TypeSerializationMode.None);
      this.SerializationProcessor.SerializeIntoXmlNode_String(parentNode, _description, _descriptionTagName, MITEBEX_TypeSerializationMode.None);
    }


    // Reading order: reset to defaults, read each tag using the fresh defaults as fallbacks, then
    // reload dynamic metadata from the owner's provider.
    public override void FromXmlNode(XmlNode nodo)
    {
      if(nodo==null)
        throw new MITEBEX_ArgumentNullException(289,"nodo", "Unable to deserialize because the given xml node is null");

      // Reset gives each field a fresh default, and those defaults are passed to the readers below
      // as the fallbacks for missing tags.
      Reset();


      _name = this.SerializationProcessor.FromParentXmlNode_String(nodo, nameTagName,string.Empty); 
      _creationDescriptor =this.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_CreationDescriptor>(nodo, creationDescriptorTagName,_creationDescriptor); 
      _lastUpdateDescriptor = this.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_LastUpdateDescriptor>(nodo, lastUpdateDescriptorTagName, _lastUpdateDescriptor); 
      _code = this.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_ICode>(nodo, codeTagName, _code);
      // Assigns through the property rather than the field, so the stored name becomes a new
      // CultureInfo.
      this.RFC1766CultureName = this.SerializationProcessor.FromParentXmlNode_String(nodo, _cultureNameTagName, string.Empty); 
      _extendedProperties = this.SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_XmlSerializablePropertyBag>(nodo, _extendedPropertiesTagName, _extendedProperties);       

      // The value, type and description are not touched by Reset, so each is given an explicit
      // empty fallback here. Without it, a missing tag would leave whatever the object held
      // before.
      this._value = this.SerializationProcessor.FromParentXmlNode_String(nodo, _valueTagName, string.Empty); 
      this._valueContentType = this.SerializationProcessor.FromParentXmlNode_String(nodo, _typeTagName, string.Empty); 
      this._description = this.SerializationProcessor.FromParentXmlNode_String(nodo, _descriptionTagName, string.Empty); 
      // The extended metadata tag is not read back. Metadata is repopulated from the provider
      // after the rest of the state is loaded.
      this.LoadDynamicMetadata();
    }


    // Hands this object to the provider utility in two argument positions, with LogWarning as the
    // failure behaviour. It is shared by serialization and deserialization.
    private void LoadDynamicMetadata()
    {
      MITEBEX_ProviderUtils.LoadDynamicMetadata(this.Owner.Provider,
                                            this,
                                            this,
                                            MITEBEX_DynamicMetadataFailedLoadBehaviour.LogWarning);
    }

    //==========================END IMPLEMENT  MITEBEX_ISerializable ======================

    #region Rightfull Operators (Must implement operator == and !=)       +++ ADDITIONAL ++
    //We consider equal when the full identification key is equal...
    public static bool operator != (MITEBEX_ContentItemReference l1, MITEBEX_ContentItemReference l2)
    {
      // Defined through == so the two operators cannot disagree.
      return ! (l1 == l2);
    }
    public static bool operator == (MITEBEX_ContentItemReference l1, MITEBEX_ContentItemReference l2)
    {
      // ReferenceEquals is used instead of == because == here would call this same operator and
      // recurse. Two nulls compare equal; one null compares unequal.
      if (Object.ReferenceEquals(l1, l2)) return true;
      if (Object.ReferenceEquals(l1, null) || Object.ReferenceEquals(l2, null)) return false;

      // Only the code strings are compared. Two references with codes "A1" and "A1" are equal even
      // if their names, values or owners differ.
      return (l1.CodeString == l2.CodeString);
    }
    // Agrees with the == operator: objects of any other type, and null, are never equal.
    public override bool Equals(object obj)
    {
      if (obj == null) return false;

      MITEBEX_ContentItemReference crObj = obj as MITEBEX_ContentItemReference;
      if (crObj != null)
          return CodeString==crObj.CodeString;
      else     
          return false;             
    }

    public override int GetHashCode()
    {
      // Hashes the same code string that equality compares, so equal references hash alike in
      // dictionaries and sets.
      return CodeString.GetHashCode();
    }
    #endregion      

    #region Interface Implementations

    #region MITEBEX_IdentityAuthorizationDrivenObject
    public MITEBEX_AuthorizationAction EvaluateAuthorization(string mappingKey, MITEBEX_IIdentityProfile identity)
    {
      // The reference has no permissions of its own. Every decision is delegated to the owning
      // content item.
      return this._ownerItem.EvaluateAuthorization(mappingKey, identity);
    }
    #endregion

    #region MITEBEX_IHasOwner
    public MITEBEX_IRelationalContentItem Owner
    {
      get { return _ownerItem; }
    }
    #endregion
       

    #region MITEBEX_IHasDescription

    public string Description
    {
      get
      {
        // The property and the Get/Set pair share one field. Both setters pass the value through
        // SafeCastToString.
        return GetDescription();
      }
      set
      {
        SetDescription(value);
      }
    }


    public string GetDescription() 
    { 
      return this._description;
    }
    

    public void SetDescription(string n) 
    { 
      this._description = MITEBEX_Utils.SafeCastToString(n);
    }
    #endregion

    #region MITEBEX_IHasName

    [Category("Identification")]
    [Browsable(true)]
    [DP.MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.None)]
    [Description("The name of the item")]
    public string Name
    {
      get
      {
        return this._name;
      }
      set
      {
        // Stored as given, without the SafeCastToString the constructors apply.
        this._name=value;
      }
    }
    #endregion

    #region MITEBEX_IResetable

    //Automatic reset
    //When a serializable object  of this type is created,
    //it gets constructed and then DESERIALIZED,
    //so there is no sense to constructor calls of fields INLINE in the class
    //as they can be customized in the FromXmlNode, assuming the deserializator doesn't
    //call automatically a reset after deserializing ...
    public void Reset()
    {
      // The fields assigned here depend on the owner's provider or need fresh instances. Callers
      // must therefore have set the owner before calling Reset.
      _name = string.Empty;
      _creationDescriptor = new MITEBEX_CreationDescriptor();
      _lastUpdateDescriptor = new MITEBEX_LastUpdateDescriptor();

      _code = GetNewCodeInstance();

      // The culture defaults to the first culture the owner's provider supports.
      _culture = Owner.Provider.SupportedCultures.GetFirstCultureInfo();      

      _extendedProperties = new MITEBEX_XmlSerializablePropertyBag();
    }
    #endregion

    #region MITEBEX_IApplySubstitutionRules
    // Rewrites the name, value and description with the given rules. The value field is assigned
    // directly because Value has no setter, and the description goes through SetDescription.
    public void ApplySubstitutionRules(MITEBEX_ISubstitutionRulesList rules)
    {
      if (rules == null) throw new MITEBEX_ArgumentNullException(1349, "rules", "Cannot apply substitutions for a null rules list");

      this.Name = rules.Apply(this.Name);
      this._value = rules.Apply(this._value);
      this.Description = rules.Apply(this.Description);    
    }
    #endregion

    #endregion

    #region Locals implementation

    #region Values

    //CODE
        [Category("Identification")]

      [Browsable(true)]
      [Description("The identification code of the item")]
      public MITEBEX_ICode Code
      {
        get
        {
          return _code;
        }
        set
        {
          // Null is rejected, which keeps the CodeString getter from needing its null fallback for
          // codes assigned through this property.
          if (value == null) throw new MITEBEX_ArgumentNullException(285, _valueTagName, "Cannot assign a null code");

          // Only MITEBEX_ContentItemReferenceCode or a subclass is accepted.
          if (!MITEBEX_UtilsReflection.IsInstanceDerivedFromType(value, GetCodeType()))
              throw new MITEBEX_ArgumentException(286, "Cannot assign a code of type " + value.GetType().FullName + ". Codes must be or inherits from " + GetCodeType().FullName);

          // The type check above accepts the code type built by GetNewCodeInstance or any subclass
          // of it.
          _code = value;
        }
      }



      // Builds a throwaway code instance only to learn its runtime type, so the accepted type is
      // defined in one place, GetNewCodeInstance.
      private static System.Type GetCodeType()
      {
          MITEBEX_ICode newCode = GetNewCodeInstance();

          if (newCode == null)
              throw new MITEBEX_Exception(287,"Implementation error, the GetNewCodeInstance doesn't returns a valid code instance !");

          return newCode.GetType();
      }

      private static MITEBEX_ICode GetNewCodeInstance()
      {
          return new MITEBEX_ContentItemReferenceCode();
      }

      // This string is the primary key, and equality and hashing both depend on it. Changing it
      // while the object sits in a hashed collection makes it unfindable there.
      [DP.MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.PrimaryKey)]
      public string CodeString
      {
        get
        {
          // Returns an empty string instead of failing when no code object is present.
          if(_code==null) return String.Empty;
          return _code.Value;
        }
        set
        {
          // A missing code object is created on demand, so assigning a code string always
          // succeeds.
          if (_code == null)
              _code = GetNewCodeInstance();

          _code.Value = value;
        }
      }


      //LAST UPDATE DESCRIPTOR
      [Description("The date of the last modification made to the item")]
      [Category("Status")]
      [Browsable(true)]
      [DP.MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.None)]
      public MITEBEX_IActionDescriptor LastUpdateDescriptor
      {
        get
        {
          return _lastUpdateDescriptor;
        }
      }


      //CREATION DESCRIPTOR
      [Description("The creation date of the item")]
      [Category("Status")]
      [Browsable(true)]
      [DP.MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.None)]
      public MITEBEX_IActionDescriptor CreationDescriptor
      {
        get
        {
          return _creationDescriptor;
        }
      }


      // Not stored locally; each read goes through the owner.
      public MITEBEX_IContentItemsService Provider { get { return _ownerItem.Provider; } }


      #region CULTURE info.

      [DP.MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.None)]
      public string RFC1766CultureName
      {
        get { return _culture.Name; }
        // Each assignment builds a new CultureInfo from the name, so an unrecognised culture name
        // makes the constructor throw.
        set { _culture = new CultureInfo(value); }
      }
      #endregion


    // VALUE - TYPE
     /// <summary>
     /// Represents a semantic of the REFERENCE (INTERNAL USE BY PROVIDERS). ie.: HREF, speaker, leader, editor, paramsURL , etc
     /// </summary>
      [Browsable(true)]
      [DP.MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.None)]
      [Description("The type of the reference, that classifies the Value field")]
      public string ValueContentType
      {
        get
        {
          return _valueContentType;
        }
        set
        {
          // Also overwritten by SetTypeByValueAsFileName, which derives the type from the value's
          // extension.
          _valueContentType = value;
        }
      }


      //VALUE
      [DP.MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.None)]
      [Browsable(true)]
      [Description("The value/link/path/URI/URL of the reference")]
      public string Value
      {
        get
        {
          return _value;
        }
      }

      // Stores the value as given, without SafeCastToString. It does not update ValueContentType;
      // call SetTypeByValueAsFileName afterwards to reclassify.
      public void SetValue(string v) { _value = v; }



    /// <summary>
    /// Allows implementors to have personalized properties of their own
    /// </summary>
    [Description("Extended properties of the item")]
    [Category("Features")]
    [DP.MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.None)]
    [Browsable(true)]
    public MITEBEX_IXmlSerializablePropertyBag ExtendedProperties
    {
      get
      {
        return _extendedProperties;
      }
    }
   

    [Category("Features")]
    [DP.MITEBEX_DataInterfaceField(MITEBEX_Direction.ReadWrite, MITEBEX_KeyType.None)]
    [Description("Extended metadata of the item")]
    [Browsable(true)]
    public XmlDocument ExtendedMetadata
    {
      get { return this._extendedMetadata; }
      set { this._extendedMetadata = value;  }
    }

    #endregion

    #region Locals Private Fields
    // These initializers run before any constructor body, so a new reference starts with an empty
    // value and description and the "WebLink" type. Reset leaves all three as they are.
    private string _value = string.Empty;
    private string _valueContentType = "WebLink";
    private string _description = string.Empty;      
    #endregion
    #endregion
  }
}
