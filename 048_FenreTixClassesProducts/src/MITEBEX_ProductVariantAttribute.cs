/*
 * Describes one attribute of a product variant: a code, localized name, short name, category and
 * group texts, an image URI and a view priority. Both constructors call Reset, so every instance
 * starts with an empty string code and four empty localized-string objects that callers such as
 * the attributes list's Add can index into at once. SerializeIntoXmlNode writes seven child
 * elements and FromXmlNode reads the same tags back, substituting fresh empty objects, an empty
 * string or zero for each. The *String properties expose the localized values as plain text
 * through MITEBEX_Utils.SafeCastToString.
 */
#region using...

using System;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.GenericInterfaces;
using FenreTix.Classes.Globalization;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

#endregion

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Represents an attribute that characterizes a product variant
    /// </summary>
    [Serializable]
    public class MITEBEX_ProductVariantAttribute : MITEBEX_XmlSerializableDeserializable, MITEBEX_IHasCode,
                                               MITEBEX_IHasCode<MITEBEX_ICode>, MITEBEX_IHasCodeString,
                                               MITEBEX_IHasName<MITEBEX_LocalizedStrings>,
                                               MITEBEX_IHasName_Get<MITEBEX_LocalizedStrings>,
                                               MITEBEX_IHasShortName<MITEBEX_LocalizedStrings>,
                                               MITEBEX_IHasShortName_Get<MITEBEX_LocalizedStrings>,
                                               MITEBEX_IResettable, MITEBEX_IHasViewPriority
    {
        #region Constants...

        /// <summary>
        /// Only the code and viewPriority tag names are constants; the other five tags are literals
        /// repeated in SerializeIntoXmlNode and FromXmlNode, so a rename must change both places.
        /// </summary>
        private const string _codeTagName = "code";
        private const string _viewPriorityTagName = "viewPriority";

        #endregion

        #region Costructors...

        /// <summary>
        /// Default constructor, used for example by the attributes list when it creates items;
        /// Reset fills the reference-typed properties with empty instances.
        /// </summary>
        public MITEBEX_ProductVariantAttribute()
        {
            Reset();
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected MITEBEX_ProductVariantAttribute(System.Runtime.Serialization.SerializationInfo info,
                                              System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Runs after the base deserialization constructor, so Code, Name, ShortName, GroupName
            // and CategoryName are set to fresh empty instances at the end of construction.
            Reset();
        }

        #endregion

        #region MITEBEX_XmlSerializable member...

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            // Base content is written first, followed by the seven attribute elements in a fixed
            // order: code, name, shortName, categoryName, groupName, imageUri, viewPriority.
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Code, _codeTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, Name, "name");
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, ShortName, "shortName");
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, CategoryName, "categoryName");
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, GroupName, "groupName");
            SerializationProcessor.SerializeIntoXmlNode_String(parentNode, ImageUri, "imageUri");
            SerializationProcessor.SerializeIntoXmlNode_Int32(parentNode, ViewPriority, _viewPriorityTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            // A null node is rejected with an argument-null exception before any property is
            // touched, so the instance keeps its previous values.
            if (nodo == null)
                throw new MITEBEX_ArgumentNullException(45678586676L, "nodo",
                    "Unable to deserialize because the given xml node is null");
            // Each read passes its own fallback: a new empty string code here, new empty localized
            // strings for the four text groups, string.Empty for imageUri and 0 for viewPriority.
            Code = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_StringCode>(nodo, _codeTagName,
             new MITEBEX_StringCode());
            Name = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_LocalizedStrings>(
                nodo,
                "name", new MITEBEX_LocalizedStrings());
            ShortName = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_LocalizedStrings>(
        nodo,
        "shortName", new MITEBEX_LocalizedStrings());
            CategoryName = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_LocalizedStrings>(
                nodo,
                "categoryName", new MITEBEX_LocalizedStrings());
            GroupName = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_LocalizedStrings>(
                nodo,
                "groupName", new MITEBEX_LocalizedStrings());
            ImageUri = SerializationProcessor.FromParentXmlNode_String(nodo, 
                "imageUri", string.Empty);
            ViewPriority = SerializationProcessor.FromParentXmlNode_Int32(nodo,
                _viewPriorityTagName, 0);
        }

        #endregion

        #region MITEBEX_IHasViewPriority implementation...

        /// <summary>
        /// Attribute view priority
        /// </summary>
        public int ViewPriority
        {
            get;
            set;
        }

        #endregion

        #region Group name...

        /// <summary>
        /// The property group
        /// </summary>
        public MITEBEX_LocalizedStrings GroupName
        {
            get;
            set;
        }

        /// <summary>
        /// The property group string
        /// </summary>
        public string GroupNameString
        {
            get
            {
                // Read-only text view of GroupName; nothing is stored, the value is recomputed
                // from GroupName on every read.
                return MITEBEX_Utils.SafeCastToString(GroupName);
            }
        }

        #endregion

        #region Category name...

        /// <summary>
        /// The property category
        /// </summary>
        public MITEBEX_LocalizedStrings CategoryName
        {
            get;
            set;
        }

        /// <summary>
        /// The property category string
        /// </summary>
        public string CategoryNameString
        {
            get
            {
                return MITEBEX_Utils.SafeCastToString(CategoryName);
            }
        }

        #endregion

        /// <summary>
        /// Attribute image uri, if available
        /// </summary>
        public string ImageUri
        {
            get;
            set;
        }

        /// <summary>
        /// Attribute name
        /// </summary>
        public MITEBEX_LocalizedStrings Name
        {
            get;
            set;
        }

        /// <summary>
        /// Attribute name in an easy to use format
        /// </summary>
        public string NameString
        {
            get
            {
                return MITEBEX_Utils.SafeCastToString(Name);
            }
        }

        /// <summary>
        /// Attribute short name
        /// </summary>
        public MITEBEX_LocalizedStrings ShortName
        {
            get;
            set;
        }

        /// <summary>
        /// Attribute short name in an easy to use format
        /// </summary>
        public string ShortNameString
        {
            get
            {
                // Unlike NameString, GroupNameString and CategoryNameString, this call passes
                // string.Empty as an explicit fallback argument.
                return MITEBEX_Utils.SafeCastToString(ShortName, string.Empty);
            }
        }

        #region MITEBEX_IHasCode implementation...

        /// <summary>
        /// Attribute code
        /// </summary>
        public MITEBEX_ICode Code
        {
            // Plain auto-property with no null guard, unlike the brand class; Reset and
            // FromXmlNode give it a value, but a caller can still assign null.
            get;
            set;
        }

        /// <summary>
        /// Attribute string code
        /// </summary>
        public string CodeString
        {
            get
            {
                // A null Code yields a null CodeString; otherwise the code's Value is returned,
                // not its ToString result.
                if (Code == null)
                    return null;
                return Code.Value;
            }
            set
            {
                // Replaces Code with a new string code built from value, whatever ICode type it
                // held before.
                Code = new MITEBEX_StringCode(value);
            }
        }

        #endregion

        public override string ToString()
        {
            // Example: with NameString 'Red', GroupNameString 'Colour' and CategoryNameString
            // 'Appearance' the result is Red (Group='Colour'; Category='Appearance').
            return string.Format("{0} (Group='{1}'; Category='{2}')", NameString, GroupNameString, CategoryNameString);
        }

        public void Reset()
        {
            // Replaces Code and the four localized-string properties with new empty instances;
            // ImageUri and ViewPriority keep their current values.
            this.Code = new MITEBEX_StringCode();
            this.Name = new MITEBEX_LocalizedStrings();
            this.ShortName = new MITEBEX_LocalizedStrings();
            this.GroupName = new MITEBEX_LocalizedStrings();
            this.CategoryName = new MITEBEX_LocalizedStrings();
        }
    }
}
