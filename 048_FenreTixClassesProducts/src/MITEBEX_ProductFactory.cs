using System;
using FenreTix.Classes.Codes;
using FenreTix.Classes.DataSource;
using FenreTix.Classes.DesignPatterns.Factory;
using FenreTix.Classes.Security;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Products
{
    /// <summary>
    /// Factory per la classe <see> T:MITEBEX_Product </see>
    /// </summary>
    public class MITEBEX_ProductFactory : MITEBEX_AbstractFactory
    {

        /// <summary>
        /// Inizializza una nuova istanza di questa classe partendo dal livello
        /// d'accesso ai dati specificati
        /// </summary>
        /// <param name="ds">Livello d'accesso ai dati</param>
        public MITEBEX_ProductFactory(MITEBEX_IDAL ds) : base(ds) { }

        /// <summary>
        /// Genera un'istanza di tipo generico <c>MITEBEX_IFactoryGeneratedObject</c> che rappresenta il prodotto di questa factory
        /// a partire dal <see cref="System.Type">tipo</see> di oggetto richiesto.
        /// </summary> 
        /// <param name="itemType">Tipo di oggetto da creare</param>
        /// <param name="identity">Identità da utilizzare per l'operazione</param>
        /// <returns>
        /// Istanza di tipo <c>MITEBEX_IFactoryGeneratedObject</c> che rappresenta l'oggetto creato.
        /// </returns>
        public override MITEBEX_IFactoryGeneratedObject GetNewItemInstanceFromType(Type itemType, MITEBEX_IIdentityProfile identity)
        {
            // A null type gives error 478 and a type not in SupportedBasicTypes gives error 479.
            // Any type that passes produces an MITEBEX_Product.
            if (itemType == null) throw new MITEBEX_ArgumentException(478, "The given type is null !", "itemType");
            if (!CanGenerateInstancesOfType(itemType)) throw new MITEBEX_ArgumentException(479, "Unsupported type " + itemType.FullName, "itemType");
            return new MITEBEX_Product(this);
        }

        /// <summary>
        /// Restituisce il tipo di oggetto che rappresenta un oggetto che è richiesto dalla factory,
        /// a partire da una chiave appropriata.
        /// </summary>
        /// <param name="key">Chiave dalla quale estrarre l'informazione sul tipo di oggetto</param>
        /// <returns> Tipo di oggetto richiesto </returns>
        public override Type GetRequestedObjectTypeFromKey(MITEBEX_ICode key)
        {
            // Only a null key throws, with error 480. Any other key maps to MITEBEX_Product.
            if (object.ReferenceEquals(key, null)) throw new MITEBEX_ArgumentException(480, "The given key is empty or null !", "key");
            // The MITEBEX_ProductCode is built and then never used, so the only effect of this line is
            // any exception its constructor throws on a key it rejects.
            MITEBEX_ProductCode c = new MITEBEX_ProductCode(key) ;
            return typeof(MITEBEX_Product);
        }

        /// <summary>
        /// Metodo richiamato dall'interno del factory per la generazione dell'array di tipi
        /// che possono essere gestiti da tale classe.
        /// </summary>
        public override void InitializeSupportedBasicTypesArray()
        {
            // This array is the only type this factory accepts. GetNewItemInstanceFromType checks
            // requests against it, so any new product type must be added here.
            this.SupportedBasicTypes=new Type[] {typeof(MITEBEX_Product)};
        }
    }
}
