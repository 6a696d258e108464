/*
 * Registers a shipping customer with a remote customer web service and returns the account number
 * and pass phrase it issues. GetRegistrationState builds the registration data from the account's
 * contact and card payment, attaches security info, and calls RegisterCustomer on a client whose
 * URL depends on the context's live flag. That call carries a token made from the context's prefix
 * and a fresh GUID, encrypted with AES in CBC mode under the first 32 characters of the context's
 * key and Base64 encoded. Every failure inside the call is translated into the registration
 * exception type, and subclasses supply PrepareRegistration, which SaveRegistrationState forwards
 * to.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Selteza.Shared.Business;
using Selteza.Shared.Net;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Crashes;
using RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.CustomerService;

namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// Manager for regsitration service
    /// </summary>
    public abstract class Express1RegistrationBase : ICustomerRegistration
    {
        /// <summary>
        /// Supplies the version, key, authenticator prefix, log source and live flag to every call;
        /// it is set only by the constructor.
        /// </summary>
        private readonly RegistrationContext settings;

        /// <summary>
        /// Prepares the registration for the specified account
        /// </summary>
        public abstract void PrepareRegistration(Express1AccountCredentials registrationAccount);

        /// <summary>
        /// Saves the registration state: prepares the registration of the account
        /// </summary>
        public void SaveRegistrationState(Express1AccountCredentials registrationAccount) => PrepareRegistration(registrationAccount);

        /// <summary>
        /// The customer service: the application setting Express1CustomerServiceUrl, else Express1's live host
        /// </summary>
        public static string CustomerServiceUrl { get; set; } = System.Configuration.ConfigurationManager.AppSettings["Express1CustomerServiceUrl"] ?? "https://www.express1.com/xml/CustomerService.asmx";

        /// <summary>
        /// Constructor
        /// </summary>
        protected Express1RegistrationBase(RegistrationContext settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Registers the account using the specified account and returns the authentication credentials for the account.
        /// </summary>
        public RegistrationResult GetRegistrationState(Express1AccountCredentials registrationAccount)
        {
            // Checked before the try block, so the caller gets ArgumentNullException directly
            // instead of a translated error.
            if (registrationAccount == null)
            {
                throw new ArgumentNullException(nameof(registrationAccount));
            }

            try
            {
                CustomerRegistrationData customerRegistrationData = GetCustomerRegistrationData(registrationAccount);
                // GetCustomerRegistrationData leaves SecurityInfo unset, so it is attached here
                // before the request is sent.
                customerRegistrationData.SecurityInfo = GetSecurityInfo();

                // The log name labels the API log entry for this call, and the using block
                // disposes the client on both return and exception.
                using (RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.CustomerService.CustomerService service = GetService("Account.Register"))
                {
                    // A new GUID is made per call, so the token differs on every request even when
                    // the prefix and key stay the same.
                    CustomerCredentials credentials = service.RegisterCustomer(
                        settings.CurrentVersion,
                        BuildAuthToken(Guid.NewGuid().ToString()),
                        customerRegistrationData);

                    // return customer credentials
                    RegistrationResult result = new RegistrationResult();
                    // AccountID becomes the account number and PassPhrase becomes the API key.
                    result.SetAccountNumber(credentials.AccountID);
                    result.SetApiKey(credentials.PassPhrase);
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Errors from building the data, resolving the IP, encrypting or the web call all
                // pass through here with the registration exception type, and the returned
                // exception is thrown.
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(Express1RegistrationException));
            }
        }

        /// <summary>
        /// Gets the customer registration data.
        /// </summary>
        private static CustomerRegistrationData GetCustomerRegistrationData(Express1AccountCredentials registrationAccount)
        {
            CustomerRegistrationData data = new CustomerRegistrationData();

            // Each Specified flag tells the generated serializer to send its companion value, so
            // both must be set.
            data.TermsAcceptedSpecified = true;
            data.TermsAccepted = true;

            data.Email = registrationAccount.GetContactDetail();
            data.Phone = registrationAccount.GetContact().Phone;
            data.ContactName = registrationAccount.Name;
            data.CompanyName = registrationAccount.GetCompanyName();
            data.MailingAddress = GetAddressInfo(registrationAccount.GetContact());
            
            data.PaymentType = PaymentType.CreditCard;
            data.PaymentTypeSpecified = true;

            data.CreditCard = new CreditCardInfo();
            data.CreditCard.CardNumber = registrationAccount.GetPayment().CardNumber;
            // CardTypeSpecified is set two lines below; without it the card type would not be
            // serialized.
            data.CreditCard.CardType = registrationAccount.GetPayment().ToCreditCardType;
            data.CreditCard.NameOnCard = registrationAccount.Name;
            data.CreditCard.CardTypeSpecified = true;
            // The month is zero-padded to two digits (month 3 gives "03"), while the year is sent
            // as its plain number.
            data.CreditCard.ExpirationMonth = registrationAccount.GetPayment().ExpirationDate.Month.ToString("00");
            data.CreditCard.ExpirationYear = registrationAccount.GetPayment().ExpirationDate.Year.ToString();
            // The billing address comes from the payment, while the mailing address comes from the
            // contact.
            data.CreditCard.BillingAddress = GetAddressInfo(registrationAccount.GetPayment().Address);

            return data;
        }

        /// <summary>
        /// Gets the service.
        /// </summary>
        private RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.CustomerService.CustomerService GetService(string logName)
        {
            return new RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.CustomerService.CustomerService(new RenvaTia.ApplicationCore.Logging.ApiLogEntry(settings.GetLogSource(), logName))
            {
                // Only live contexts use CustomerServiceUrl, so changing that property never
                // affects non-live registrations.
                Url = settings.IsLive ? 
                    CustomerServiceUrl : 
                    "http://www.express1.net/xml/CustomerService.asmx"
            };
        }

        /// <summary>
        /// Encrypts the specified text and returns it as a base64 string.
        /// </summary>
        private string Encrypt(string plainText)
        {
            using (Rijndael rijalg = Rijndael.Create())
            {
                rijalg.BlockSize = 128;
                // A 256-bit key needs 32 bytes and a 128-bit block needs a 16-byte IV, which the
                // ASCII encoding below provides at one byte per character.
                rijalg.KeySize = 256;
                rijalg.Mode = System.Security.Cryptography.CipherMode.CBC;
                rijalg.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

                // Substring throws if the key is shorter than 32 characters, and any characters
                // beyond the 32nd are ignored.
                string key = settings.CurrentKey.Substring(0, 32);

                string iv = "IV_PLACEHOLDER__";

                byte[] keyBytes = Encoding.ASCII.GetBytes(key);
                byte[] ivBytes  = Encoding.ASCII.GetBytes(iv);
                byte[] input    = Encoding.ASCII.GetBytes(plainText);

                using (MemoryStream encryptedStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(encryptedStream, rijalg.CreateEncryptor(keyBytes, ivBytes), CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(input, 0, input.Length);
                        // Close writes the final padded block into the memory stream, so ToArray
                        // must come after it; for example, 41 input bytes pad to 48 ciphertext
                        // bytes, which give 64 Base64 characters.
                        cryptoStream.Close();

                        // convert encrypted data to a string
                        return Convert.ToBase64String(encryptedStream.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// Builds an encrypted authentication token from the configured prefix and the specified guid.
        /// </summary>
        public string BuildAuthToken(string guid)
        {
            // A 4-character prefix plus the pipe and a 36-character GUID gives 41 characters of
            // plain text.
            string plainText = string.Format("{0}|{1}", settings.AuthenticatorPrefix, guid);

            return Encrypt(plainText);
        }

        /// <summary>
        /// Returns the security info used for security scans on account registration. Also indicates user agent on shipping register request.
        /// </summary>
        private static SecurityInfo GetSecurityInfo()
        {
            // The external IP is resolved anew on every registration, and a failure here is
            // translated like any other error.
            SecurityInfo securityInfo = new SecurityInfo
            {
                RemoteIPAddress = new ClientIpResolver().GetExternalIP()
            };

            // The session ID is the instance identifier, so it stays the same across registrations
            // from one instance.
            Guid guid = InstanceIdentity.GetInstanceId();
            securityInfo.SessionID = guid.ToString();
            securityInfo.UserAgent = "RenvaTia";

            return securityInfo;
        }

        /// <summary>
        /// Gets the address info.
        /// </summary>
        private static AddressInfo GetAddressInfo(AddressEntity personAddress)
        {
            // Five fields are copied across, and a null address throws NullReferenceException,
            // which GetRegistrationState catches and translates.
            return new AddressInfo { Address1 = personAddress.Street1, Address2 = personAddress.Street2, City = personAddress.City, PostalCode = personAddress.PostalCode, State = personAddress.StateProvCode };
        }
    }
}
