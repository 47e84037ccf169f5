using System;
using System.Linq;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.DesignPatterns.Factory
{
    /// <summary>
    /// Base of the factories: a factory works on one data source and builds the types listed by
    /// <see cref="InitializeSupportedBasicTypesArray"/>.
    /// </summary>
    public abstract class MITEBEX_AbstractFactory : MITEBEX_IAbstractFactory
    {
        private readonly MITEBEX_IDAL _source;

        protected MITEBEX_AbstractFactory(MITEBEX_IDAL ds)
        {
            if (ds == null)
                throw new MITEBEX_ArgumentNullException(1530, "ds", "A factory needs a data source");
            _source = ds;
            InitializeSupportedBasicTypesArray();
        }

        public MITEBEX_IDAL Source
        {
            get { return _source; }
        }

        /// <summary>The types the factory builds.</summary>
        public Type[] SupportedBasicTypes { get; protected set; }

        /// <summary>True when <paramref name="itemType"/> is one of the supported types.</summary>
        public bool CanGenerateInstancesOfType(Type itemType)
        {
            return itemType != null && SupportedBasicTypes != null && SupportedBasicTypes.Contains(itemType);
        }

        public abstract MITEBEX_IFactoryGeneratedObject GetNewItemInstanceFromType(Type itemType, MITEBEX_IIdentityProfile identity);

        public abstract Type GetRequestedObjectTypeFromKey(MITEBEX_ICode key);

        /// <summary>Sets <see cref="SupportedBasicTypes"/>.</summary>
        public abstract void InitializeSupportedBasicTypesArray();
    }
}
