using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Account information to log into the i-parcel API
    /// </summary>
    public class IParcelAccountSettings
    {
        /// <summary>
        /// Strategy used to verify that the account can connect
        /// </summary>
        readonly ShippingCarrierBase validationStrategy;

        /// <summary>
        /// Constructor for a new entity
        /// </summary>
        public IParcelAccountSettings(ShippingCarrierBase iParcelAccountValidationStrategy)
            : this(string.Empty, string.Empty, false, iParcelAccountValidationStrategy)
        {
        }

        /// <summary>
        /// Constructor when loading from a string password
        /// </summary>
        public IParcelAccountSettings(string username, string password, bool encrypted, ShippingCarrierBase iParcelAccountValidationStrategy)
        {
            Username = username;
            Password = password;
            Encrypted = encrypted;

            validationStrategy = iParcelAccountValidationStrategy;
        }

        /// <summary>
        /// Account username
        /// </summary>
        public string Username { get; private set; }

        /// <summary>
        /// Account password, either plain text or encrypted
        /// </summary>
        private string Password { get; set; }

        /// <summary>
        /// Whether the password is already encrypted
        /// </summary>
        private bool Encrypted { get; set; }

        /// <summary>
        /// Get the encrypted password
        /// </summary>
        public string GetEncryptedPassword()
        {
            var pass = Password;
            if (!Encrypted)
            {
                pass = PasswordEncryptor.Encrypt(Password, Username);
            }

            return pass;
        }

        /// <summary>
        /// Get the decrypted password
        /// </summary>
        public string GetDecryptedPassword()
        {
            var pass = Password;
            if (Encrypted)
            {
                pass = PasswordEncryptor.Decrypt(Password, Username);
            }

            return pass;
        }

        /// <summary>
        /// Validate the account
        /// </summary>
        public void Validate()
        {
            var errorKey = iParcelAccountError.PasswordIsNullAUsername;
            if (string.IsNullOrEmpty(Username))
            {
                throw new iParcelException(errorKey.GetDescription());
            }

            if (string.IsNullOrEmpty(Password))
            {
                throw new iParcelException(errorKey.GetDescription());
            }

            if (validationStrategy != null
                && !validationStrategy.CanConnectToCarrierData(this))
            {
                throw new iParcelException(errorKey.GetDescription());
            }
        }

        /// <summary>
        /// Save the account to the entity.
        /// Throws an exception if invalid.
        /// </summary>
        public void ApplyToEntity(IParcelAccountEntity accountEntity)
        {
            Validate();

            accountEntity.Username = Username;
            accountEntity.Password = GetEncryptedPassword();
        }
    }
}
