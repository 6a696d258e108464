using System;
using System.Collections.Generic;
using Selteza.Shared;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericModule;
using System.Net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericModule.LegacyAdapter;

namespace RenvaTia.Stores.Platforms.SearchFit
{
    /// <summary>
    /// Store type for SearchFit
    /// </summary>
    [KeyedComponent(typeof(StoreType), StoreTypeCode.SearchFit)]
    [Component(RegistrationType.Self)]
    public class SearchFitModule : GenericStoreModule
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SearchFitModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider provider) : base(store, messageHelper, provider)
        {
        }

        /// <summary>
        /// Gets whether online update is enabled when not connected to an account
        /// </summary>
        public static bool ReadEnabledFlag() => AppRuntime.Fetch().Read("DisableOnlineUpdateWithoutAccount", false);

        /// <summary>
        /// Sets whether online update is enabled when not connected to an account
        /// </summary>
        public static void WriteEnabledFlag(bool value) => AppRuntime.Fetch().Set("DisableOnlineUpdateWithoutAccount", value);

        /// <summary>
        /// The store type code for SearchFit
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.SearchFit;

        /// <summary>
        /// Gets the API log source that will be used for logging when downloading Orders
        /// </summary>
        public override ApiLogSource GetApiLogSource() => ApiLogSource.SearchFit;
        /// <summary>
        /// Gets the minimum version of the schema
        /// </summary>
        public override Version GetApiVersion() => new Version("1.0.0");

        /// <summary>
        /// Initialize the legacy adapter
        /// </summary>
        public override OnlineUpdater CreateStoreModule()
        {
            var errorHandlers = new Dictionary<string, LegacyAdapterBase>
            {
                { "unAuthorized", new LegacyAdapterBase("unAuthorized") }
            };

            OnlineStatusCapabilities capabilities = LegacyAdapterFactory.CreateDefault();

            var legacyAdapter = new LegacyStoreAdapter((GenericModuleStoreEntity) Store, LegacyAdapterSource.CreateDefault(), capabilities, errorHandlers);

            if (ReadEnabledFlag())
            {
                legacyAdapter.ValidationRules.Add("storeURL", "invalid");
            }

            legacyAdapter.AllowedHttpStatusCodes = HttpStatusCode.ServiceUnavailable;

            return legacyAdapter;
        }

        /// <summary>
        /// Gets the store name
        /// </summary>
        public override string GetStoreTypeName() => "SearchFit";
    }
}
