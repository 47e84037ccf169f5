using System;
using System.Collections.Generic;
using System.Xml;
using log4net;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Security;
using FenreTix.Classes.Xml;

namespace FenreTix.Classes.Services
{
    /// <summary>
    /// Base of every service (sub system). A service hangs from a parent (in the end the plugins
    /// host) and finds the other services connected to the same host through FindService: the
    /// search starts from the root of the tree and looks at every connected service.
    /// Its configuration is read from XML when the host initializes it.
    /// </summary>
    public abstract class MITEBEX_Service : MITEBEX_XmlSerializableDeserializable, MITEBEX_IService
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MITEBEX_Service));

        private const string _codeTagName = "code";

        private readonly MITEBEX_IService _parent;
        private readonly List<MITEBEX_IService> _subSystems = new List<MITEBEX_IService>();
        private MITEBEX_IIdentityProfile _identity;

        protected MITEBEX_Service(MITEBEX_IService parent)
        {
            _parent = parent;
        }

        #region Properties
        /// <summary>The code the service is connected with (the hosts find it under this code).</summary>
        public MITEBEX_ICode Code { get; set; }

        /// <summary>The readable name of the service.</summary>
        public abstract string Name { get; }

        /// <summary>The service this one hangs from (null for the host).</summary>
        public MITEBEX_IService Parent
        {
            get { return _parent; }
        }

        /// <summary>
        /// The identity the service works with: the one it was initialized with, else its parent's.
        /// </summary>
        public MITEBEX_IIdentityProfile Identity
        {
            get
            {
                if (_identity == null && _parent != null)
                    return _parent.Identity;
                return _identity;
            }
            protected set { _identity = value; }
        }

        /// <summary>True while the site is debugged: the service's outputs are indented for reading.</summary>
        public bool DebugMode { get; set; }

        /// <summary>The services connected under this one.</summary>
        public MITEBEX_IService[] SubSystems
        {
            get { return _subSystems.ToArray(); }
        }
        #endregion

        #region Sub systems
        public void AddSubSystem(MITEBEX_IService subSystem)
        {
            if (subSystem == null)
                throw new ArgumentNullException("subSystem");
            if (!_subSystems.Contains(subSystem))
                _subSystems.Add(subSystem);
        }

        private MITEBEX_IService Root
        {
            get
            {
                MITEBEX_IService root = this;
                while (root.Parent != null)
                    root = root.Parent;
                return root;
            }
        }

        private static MITEBEX_IService Search(MITEBEX_IService from, Predicate<MITEBEX_IService> match)
        {
            if (match(from))
                return from;
            foreach (MITEBEX_IService s in from.SubSystems)
            {
                MITEBEX_IService found = Search(s, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>The first service of the host that is a <typeparamref name="T"/>, or null.</summary>
        public T FindService<T>() where T : class
        {
            return Search(Root, s => s is T) as T;
        }

        /// <summary>The service of the host connected with the given code, or null.</summary>
        public MITEBEX_IService FindService(string code)
        {
            return Search(Root, s => s.Code != null && s.Code.Value == code);
        }

        /// <summary>The first service of the host that is of the given type, or null.</summary>
        public MITEBEX_IService FindService(Type serviceType)
        {
            if (serviceType == null)
                throw new ArgumentNullException("serviceType");
            return Search(Root, serviceType.IsInstanceOfType);
        }
        #endregion

        #region Initialization
        /// <summary>
        /// Brings the service to its initial state: derived services set their defaults here.
        /// </summary>
        public virtual void Reset()
        {
        }

        /// <summary>
        /// Initializes the service: resets it, then reads its configuration, stored in
        /// <paramref name="ds"/> under <paramref name="k"/>; without a stored configuration the
        /// service reads an empty one (its defaults).
        /// </summary>
        public virtual void Initialize(MITEBEX_ICode k, MITEBEX_IDAL ds, MITEBEX_IIdentityProfile identity)
        {
            _identity = identity;
            Reset();

            XmlNode configuration = null;
            if (ds != null && k != null && ds.CheckDataExistence(k, identity))
                configuration = ds.LoadData(k, identity);
            if (configuration == null)
            {
                XmlDocument empty = new XmlDocument();
                configuration = empty.AppendChild(empty.CreateElement(GetType().Name));
            }

            if (_log.IsDebugEnabled)
                _log.Debug("Initializing " + Name + " (" + (k != null ? k.Value : string.Empty) + ")");

            FromXmlNode(configuration);
        }
        #endregion
    }
}
