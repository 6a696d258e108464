using Selteza.Shared.Security;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Administration;

namespace RenvaTia.ApplicationCore.Security
{
    /// <summary>
    /// Class used such that if decryption fails, a simple empty string is returned
    /// </summary>
    public class LegacyUserSecurity : AesCipher
    {
        private readonly IDatabaseUpgradeChecker databaseUpgradeChecker;

        /// <summary>
        /// Constructor
        /// </summary>
        public LegacyUserSecurity(IKeyProvider2 encryptionAlgorithm,
            IDatabaseUpgradeChecker databaseUpgradeChecker)
            : base(encryptionAlgorithm)
        {
            this.databaseUpgradeChecker = databaseUpgradeChecker;
        }

        /// <summary>
        /// Decrypts a base64-encoded string encrypted using one of the other methods
        /// </summary>
        public override string Decrypt(string valueToDecrypt)
        {
            try
            {
                string decryptedText = base.Decrypt(valueToDecrypt);

                return decryptedText == "<n/a />" ? string.Empty : decryptedText;
            }
            catch (EncryptionException e) when (e.InnerException?.InnerException is DatabaseIdentifierException)
            {
                if (!databaseUpgradeChecker.RequiresUpgrade())
                {
                    return string.Empty;
                }

                throw;
            }
        }

        /// <summary>
        /// Encrypts a string using the private key and returns a base64-encoded string
        /// </summary>
        public override string Encrypt(string unencryptedText)
        {
            if (string.IsNullOrWhiteSpace(unencryptedText))
            {
                unencryptedText = "<n/a />";
            }

            return base.Encrypt(unencryptedText);
        }
    }
}
