using System;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.Security;

namespace FenreTix.Classes.DesignPatterns.Factory
{
    /// <summary>
    /// Builds the objects of the types it supports; the objects it builds are kept in its
    /// data source.
    /// </summary>
    public interface MITEBEX_IAbstractFactory
    {
        /// <summary>The data source of the objects the factory builds.</summary>
        MITEBEX_IDAL Source { get; }
        Type[] SupportedBasicTypes { get; }
        bool CanGenerateInstancesOfType(Type itemType);
        MITEBEX_IFactoryGeneratedObject GetNewItemInstanceFromType(Type itemType, MITEBEX_IIdentityProfile identity);
        Type GetRequestedObjectTypeFromKey(MITEBEX_ICode key);
    }
}
