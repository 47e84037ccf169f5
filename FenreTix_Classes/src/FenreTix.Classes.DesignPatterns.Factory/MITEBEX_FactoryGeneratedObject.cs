using System;
using System.Runtime.Serialization;
using System.Xml;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.MetaData;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.DesignPatterns.Factory
{
    /// <summary>
    /// Base of the objects built by a factory: the object has a code (of the kind
    /// <see cref="GetNewCodeInstance"/> gives) and saves its XML into the data source of the
    /// factory that built it.
    /// </summary>
    [Serializable]
    public abstract class MITEBEX_FactoryGeneratedObject : MITEBEX_XmlSerializableDeserializable, MITEBEX_IFactoryGeneratedObject, MITEBEX_IHasExtendedProperties, MITEBEX_IHasExtendedMetadata
    {
        private const string _codeTagName = "code";
        private const string _extendedPropertiesTagName = "extendedProperties";

        [NonSerialized]
        private MITEBEX_IAbstractFactory _creatorFactory;

        /// <summary>The code of the object (null until it is first read or set).</summary>
        protected MITEBEX_ICode _code;

        private MITEBEX_IXmlSerializablePropertyBag _extendedProperties = new MITEBEX_XmlSerializablePropertyBag(true, string.Empty);

        /// <summary>Free properties of the object (name, value), saved with it.</summary>
        public MITEBEX_IXmlSerializablePropertyBag ExtendedProperties
        {
            get { return _extendedProperties; }
        }

        [NonSerialized]
        private XmlDocument _extendedMetadata = new XmlDocument();

        /// <summary>Metadata of the object read from elsewhere (the item its dynamic metadata loader provides); not saved with it.</summary>
        public XmlDocument ExtendedMetadata
        {
            get { return _extendedMetadata; }
            set { _extendedMetadata = value ?? new XmlDocument(); }
        }

        /// <summary>The item handler the object was handed out in (null for an object not handed out by a provider).</summary>
        [NonSerialized]
        private DesignPatterns.Provider.MITEBEX_IItemHandler _parentItemHandler;

        public DesignPatterns.Provider.MITEBEX_IItemHandler ParentItemHandler
        {
            get { return _parentItemHandler; }
            internal set { _parentItemHandler = value; }
        }

        protected MITEBEX_FactoryGeneratedObject()
        {
        }

        protected MITEBEX_FactoryGeneratedObject(MITEBEX_IAbstractFactory creatorFactory)
        {
            _creatorFactory = creatorFactory;
        }

        protected MITEBEX_FactoryGeneratedObject(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>A new, empty code of the kind the object uses.</summary>
        protected abstract MITEBEX_ICode GetNewCodeInstance();

        /// <summary>The factory that built the object.</summary>
        public MITEBEX_IAbstractFactory CreatorFactory
        {
            get { return _creatorFactory; }
        }

        /// <summary>The code of the object: a new one of its kind when none is set.</summary>
        public virtual MITEBEX_ICode Code
        {
            get
            {
                if (_code == null)
                    _code = GetNewCodeInstance();
                return _code;
            }
            set { _code = value; }
        }

        /// <summary>The value of the code.</summary>
        public virtual string CodeString
        {
            get { return Code.Value; }
            set { Code.Value = value; }
        }

        /// <summary>Writes the object's XML into the data source of its factory, under its code.</summary>
        public virtual void SaveData(MITEBEX_DataSourceSaveMode saveMode, MITEBEX_IIdentityProfile identity)
        {
            if (_creatorFactory == null)
                throw new MITEBEX_InvalidOperationException(1531, "Cannot save " + GetType().Name + " " + CodeString + ": it was not built by a factory");
            SaveToDataSource(_creatorFactory.Source, saveMode, identity);
        }

        /// <summary>Writes the object's XML into <paramref name="ds"/>, under its code.</summary>
        public void SaveToDataSource(MITEBEX_IDAL ds, MITEBEX_DataSourceSaveMode saveMode, MITEBEX_IIdentityProfile identity)
        {
            if (ds == null)
                throw new MITEBEX_ArgumentNullException(1532, "ds", "Cannot save " + GetType().Name + " " + CodeString + " into a null data source");
            ds.SaveData(ToXmlDom(), Code, saveMode, identity);
        }

        /// <summary>Deletes the object from the data source of its factory.</summary>
        public virtual void Delete(MITEBEX_IIdentityProfile identity)
        {
            if (_creatorFactory == null)
                throw new MITEBEX_InvalidOperationException(1533, "Cannot delete " + GetType().Name + " " + CodeString + ": it was not built by a factory");
            _creatorFactory.Source.DeleteData(Code, identity);
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            SerializationProcessor.SerializeIntoXmlNode(parentNode, Code, _codeTagName);
            SerializationProcessor.SerializeIntoXmlNode_IXmlSerializable(parentNode, _extendedProperties, _extendedPropertiesTagName);
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            _code = SerializationProcessor.FromParentXmlNode(nodo, Code, _codeTagName);
            _extendedProperties = SerializationProcessor.FromParentXmlNode_IXmlDeserializable<MITEBEX_IXmlSerializablePropertyBag>(nodo, _extendedPropertiesTagName, _extendedProperties);
        }
    }
}
