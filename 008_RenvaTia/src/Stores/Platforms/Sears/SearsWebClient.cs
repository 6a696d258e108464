using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Stores.Platforms.Sears
{
    /// <summary>
    /// Client for working with Sears
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Singleton)]
    public class SearsWebClient : SearsCredentialProvider
    {
        readonly TimeProviderBase dateTimeProvider;
        readonly ICipherFactory encryptionProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public SearsWebClient(TimeProviderBase dateTimeProvider, ICipherFactory encryptionProvider)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(dateTimeProvider, nameof(dateTimeProvider));
            Selteza.Shared.ArgumentChecker.EnsureNotNull(encryptionProvider, nameof(encryptionProvider));

            this.dateTimeProvider = dateTimeProvider;
            this.encryptionProvider = encryptionProvider;
        }

        /// <summary>
        /// Assists with the authentication, based on the type of store
        /// </summary>
        private void SetupAuth(ISearsStoreEntity store, HttpRequest2 request)
        {
            // legacy stores will still have sellerID is SEllers aren't SWOM enabled
            if (!string.IsNullOrEmpty(store.SellerID))
            {
                // Representation of the time, in UTC. This can be up to 15 minutes from the time upon which the request was made
                DateTime startTimeUtc = dateTimeProvider.UtcNow;
                startTimeUtc = startTimeUtc.AddMinutes(-15); // Sears grace period
                string startTime = startTimeUtc.ToString("F", CultureInfo.InvariantCulture);

                string stringtoSign = store.SellerID + Environment.NewLine + store.SearsEmail + Environment.NewLine + startTime;

                string signature;
                try
                {
                    string key = encryptionProvider.GetPassphraseEncryptionProvider().Decrypt(store.SecretKey);
                    signature = ComputeSignature(stringtoSign, key);
                }
                catch (EncryptionException ex)
                {
                    throw new SearsException("A connection error has occurred. Please edit the Sears store's settings to reconnect.", ex);
                }

                string authHeader = Environment.NewLine + store.SearsEmail + Environment.NewLine + startTime + Environment.NewLine + signature;

                request.Headers.Add("X-Parlevel-Auth", authHeader);
            }
        }

        /// <summary>
        /// Common way to compute signatures
        /// </summary>
        private static string ComputeSignature(string dataToSign, string key)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] keyBytes = encoding.GetBytes(key);
            byte[] textBytes = encoding.GetBytes(dataToSign);

            using (HMACSHA256 hmacSha256 = new HMACSHA256(keyBytes))
            {
                // convert returned buffer into hex
                return BitConverter.ToString(hmacSha256.ComputeHash(textBytes)).Replace("-", "").ToLower();
            }
        }

        /// <summary>
        /// Create the variables that identify the seller with requests
        /// </summary>
        HttpVariableCollection CreateRequest(ISearsStoreEntity store)
        {
            HttpVariableCollection variables = new HttpVariableCollection();
            if (string.IsNullOrEmpty(store.SellerID))
            {
                ICipher seperateEncryptionProvider = encryptionProvider.CreateNamed(store.SearsEmail);
                variables.Add("email", store.SearsEmail);
                variables.Add("password", seperateEncryptionProvider.Decrypt(store.Password));
            }
            else
            {
                variables.Add("client", store.SellerID);
            }

            return variables;
        }
    }
}
