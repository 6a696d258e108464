/*
 * Builds the SureDone username by hashing one query-string value from the store's module URL; the
 * other members are fixed values layered on GenericStoreModule.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.SureDone
{
    /// <summary>
    /// Module implementation for SureDone
    /// </summary>
    [ComponentRegistrationAttribute(ComponentLifetime.Self)]
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.SureDone)]
    [SuppressMessage("CSharp.Analyzers", "CA5351: Do not use insecure cryptographic algorithm MD5",
        Justification = "This is what SureDone currently uses")]
    public class SureDoneStoreModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SureDoneStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentLoader downloadOrchestrator) : base(store, messageHelper, downloadOrchestrator)
        {
        }

        /// <summary>
        /// Type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.SureDone;

        /// <summary>
        /// Log source for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.SureDone;

        /// <summary>
        /// The username the module represents
        /// </summary>
        protected override string GetUsername()
        {
            // The Uri constructor throws on a null, relative or malformed module URL, so a
            // complete absolute URL is required here.
            Uri uri = new Uri(((GenericModuleStoreEntity) Store).ModuleUrl);
            // The indexer returns null when the parameter is absent, and GetBytes below then
            // throws ArgumentNullException.
            string clientGuid = HttpUtility.ParseQueryString(uri.Query)[""];

            // UTF-8 encoding fixes the hash input, so the same value always yields the same
            // username.
            byte[] clientGuidBytes = Encoding.UTF8.GetBytes(clientGuid);

            using (MD5 hash = new MD5CryptoServiceProvider())
            {
                // MD5 yields 16 bytes, which Base64 turns into 24 characters ending in two padding
                // signs, so every username from this method is 24 characters long.
                return Convert.ToBase64String(hash.ComputeHash(clientGuidBytes));
            }
        }

        /// <summary>
        /// Initial URL
        /// </summary>
        public override string GetModuleKey() => "";
    }
}
