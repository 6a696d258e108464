using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Management;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.SureDone
{
    /// <summary>
    /// SureDone store module
    /// </summary>
    [SuppressMessage("CSharp.Analyzers", "CA5351: Do not use insecure cryptographic algorithm MD5",
        Justification = "This is what SureDone currently uses")]
    [Component(RegistrationType.Self)]
    [KeyedComponent(typeof(StoreModuleBase), StoreTypeCode.SureDone)]
    public class SureDoneModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SureDoneModule(StoreEntity store, IMessageHelper messageHelper, StoreContentService storeContentService) : base(store, messageHelper, storeContentService)
        {
        }
        
        /// <summary>
        /// Identification of the type of store
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.SureDone;
        }

        /// <summary>
        /// LogSource for API calls for the module
        /// </summary>
        public override ApiLogSource GetApiLogSource()
        {
            return ApiLogSource.SureDone;
        }

        /// <summary>
        /// Identifier for the store, based on its API key
        /// </summary>
        protected override string GetStoreIdentifier()
        {
            Uri uri = new Uri(((GenericModuleStoreEntity) Store).ModuleUrl);
            string query = HttpUtility.ParseQueryString(uri.Query)["apiKey"];

            byte[] asciiBytes = Encoding.UTF8.GetBytes(query);

            using (MD5 md5 = new MD5CryptoServiceProvider())
            {
                return Convert.ToBase64String(md5.ComputeHash(asciiBytes));
            }
        }

        /// <summary>
        /// The name used to look up the module
        /// </summary>
        public override string GetLookupName()
        {
            return "s";
        }
    }
}
