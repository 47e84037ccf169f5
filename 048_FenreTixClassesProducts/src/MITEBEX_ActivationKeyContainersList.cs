/*
 * Defines a keyed collection of activation key containers whose XML support comes from the generic
 * property bag; this class only supplies the empty key-value pair the base asks for.
 */
namespace FenreTix.Classes.Products
{
    using FenreTix.Classes.Xml;
    using System.Collections.Generic;

    public sealed class MITEBEX_ActivationKeyContainersList : MITEBEX_XmlSerializablePropertyBag<MITEBEX_ActivationKeyContainer>
    {
        protected override KeyValuePair<string, MITEBEX_ActivationKeyContainer> GetNewKVPInstance()
        {
            return new KeyValuePair<string, MITEBEX_ActivationKeyContainer>();
        }

        public MITEBEX_ActivationKeyContainersList()
        {
        }

        /// <summary>
        /// sM and dV are handed unchanged to the base constructor.
        /// </summary>
        public MITEBEX_ActivationKeyContainersList(bool sM, MITEBEX_ActivationKeyContainer dV) : base(sM, dV)
        {
        }
    }
}
