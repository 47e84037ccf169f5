namespace FenreTix.Classes.Security
{
    /// <summary>
    /// The two keys an encryption provider issued for a product order, with the code of that
    /// provider.
    /// </summary>
    public class MITEBEX_EncryptionDecryptionKeyPair
    {
        private readonly MITEBEX_CryptoKey _encryptionKey;
        private readonly MITEBEX_CryptoKey _decryptionKey;

        public MITEBEX_EncryptionDecryptionKeyPair(MITEBEX_CryptoKey encryptionKey, MITEBEX_CryptoKey decryptionKey, string encryptionDecryptionProviderCodeString)
        {
            _encryptionKey = encryptionKey;
            _decryptionKey = decryptionKey;
            EncryptionDecryptionProviderCodeString = encryptionDecryptionProviderCodeString;
        }

        /// <summary>The code of the provider that issued the keys.</summary>
        public string EncryptionDecryptionProviderCodeString { get; private set; }

        public MITEBEX_CryptoKey GetEncryptionKey()
        {
            return _encryptionKey;
        }

        public MITEBEX_CryptoKey GetDecryptionKey()
        {
            return _decryptionKey;
        }
    }
}
