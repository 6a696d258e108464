using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;

namespace RenvaTia.Stores.Platforms.SureDone
{
    /// <summary>
    /// StoreType for SureDone
    /// </summary>
    [SuppressMessage("CSharp.Analyzers", "CA5351: Do not use insecure cryptographic algorithm MD5", Justification = "This is what SureDone currently uses")]
    [KeyedComponent(typeof(StoreType), StoreTypeCode.SureDone)]
    [ComponentRegistration(RegistrationType.Self)]
    public class SureDoneModule : GenericStoreModule
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SureDoneModule"/> class.
        /// </summary>
        public SureDoneModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider storeTypeManager) :
            base(store, messageHelper, storeTypeManager)
        {

        }

        /// <summary>
        /// The store type code that identifies the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.SureDone;
        }

        /// <summary>
        /// The source to use when logging API calls for this store
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.SureDone;

        /// <summary>
        /// Gets the API identifier.
        /// </summary>
        protected override string GetStoreIdentifier()
        {
            string code = HttpUtility.ParseQueryString(new Uri(((GenericModuleStoreEntity) Store).ModuleUrl).Query)["code"];
            byte[] codeBytes = Encoding.UTF8.GetBytes(code);

            using (MD5 md5 = new MD5CryptoServiceProvider())
            {
                return Convert.ToBase64String(md5.ComputeHash(codeBytes));
            }
        }

        /// <summary>
        /// The lookup key of the platform
        /// </summary>
        public override string GetLookupKey() => nameof(SureDone);
    }
}
