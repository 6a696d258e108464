using System;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Express1.Registration;
using RenvaTia.Shipping.Carriers.Postal.Usps.Express1.Net;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Express1.Registration
{
    /// <summary>
    /// Class used for encrypting the credentials sent to express1
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class UspsRegistrationEncryptor : Express1CredentialsBase
    {
        /// <summary>
        /// Encrypt the password sent to express1
        /// </summary>
        public string GetEncryptedCredentials(Express1AccountCredentials registrationInformation)
        {
            if (registrationInformation == null)
            {
                throw new ArgumentNullException(nameof(registrationInformation));
            }

            // Encrypt the password for sending to express1
            return SecureText.Encrypt(registrationInformation.PlainTextPassword, registrationInformation.Email);
        }
    }

    /// <summary>
    /// Class that registers USPS accounts with express1
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class UspsAccountRegistrar : Express1RegistrationBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsAccountRegistrar() 
            : base(new UspsExpress1WebClient())
        {    
        }

        /// <summary>
        /// Verifies that the specified account credentials have access to the users USPS account.
        /// Throws a Express1RegistrationException if the validation fails.
        /// </summary>
        public override void RegisterAccount(Express1AccountCredentials registrationInformation)
        {
            if (registrationInformation == null)
            {
                throw new ArgumentNullException(nameof(registrationInformation));
            }

            try
            {
                UspsExpress1AccountClient webClient = new UspsExpress1AccountClient();

                // Attempt a rates request which uses their credentials to authenticate for the user.
                webClient.GetRates(new UspsAccountEntity()
                { 
                    Username = registrationInformation.Email,
                    Password = registrationInformation.Password,
                    UspsReseller = (int) UspsResellerType.Express1
                });
            }
            catch (UspsException ex)
            {
                throw new Express1RegistrationException(ex.Message, ex);
            }
        }
    }
}
