/*
 * Defines the store module for SearchFit, registered under its store type code, and builds the
 * legacy adapter definition used to talk to the store. A global on/off setting, read and written
 * through static helpers, is checked each time CreateLegacyModule runs. When the setting is on, a
 * CreateOrders entry is added to the post body additions of the definition.
 */
using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.GenericModule.LegacyAdapter;
using System;
using System.Collections.Generic;
using System.Net;

namespace RenvaTia.Stores.Platforms.SearchFit
{
    /// <summary>
    /// Store module for SearchFit
    /// </summary>
    [Component]
    [KeyedComponent(typeof(IStoreCapabilities), StoreTypeCode.SearchFit)]
    public class SearchFitModule : GenericStoreModule
    {
        /// <summary>
        /// Passes all arguments to the base module and adds no state of its own.
        /// </summary>
        public SearchFitModule(StoreEntity storeEntity, Selteza.Shared.UI.IMessageHelper messageHelper, Content.IStoreContentFactory contentFactory)
            : base(storeEntity, messageHelper, contentFactory)
        {
        }

        /// <summary>
        /// The setting key that holds whether compatibility mode is enabled
        /// </summary>
        const string SearchFitCounterpointUniqueIDSupportSettingKey = "SearchFitCounterpointUniqueIDSupport";

        /// <summary>
        /// Whether compatibility mode is enabled
        /// </summary>
        public static bool IsCompatibilityModeEnabled()
        {
            // The setting is application-wide, not per store, and a missing key reads as false, so
            // compatibility mode starts off.
            return SettingsRepository.Instance.GetBool(SearchFitCounterpointUniqueIDSupportSettingKey, false);
        }

        /// <summary>
        /// Enable or disable compatibility mode
        /// </summary>
        public static void SetCompatibilityModeEnabled(bool value)
        {
            // The change is only seen by definitions built after this call, since
            // CreateLegacyModule reads the setting when it runs.
            SettingsRepository.Instance.Put(SearchFitCounterpointUniqueIDSupportSettingKey, value);
        }

        public override StoreTypeCode GetStoreTypeCode() => StoreTypeCode.SearchFit;

        public override ApiLogSource GetApiLogSource() => ApiLogSource.SearchFit;

        /// <summary>
        /// The API version selected for this store
        /// </summary>
        public override Version GetModuleVersion() => new Version(3, 0);

        /// <summary>
        /// Creates a module definition specific to SearchFit
        /// </summary>
        public override StoreModuleDefinition CreateLegacyModule()
        {
            // Only the CreateNotes feature is listed, keyed and named by the same feature-set
            // name.
            var supportedFeatures = new Dictionary<string, LegacyAdapterEntry>
            {
                { ILegacyAdapterFeatureSetNames.CreateNotes, new LegacyAdapterEntry(ILegacyAdapterFeatureSetNames.CreateNotes) }
            };

            GenericStoreSupport support = LegacyAdapterDefinitions.CreateStandardLegacySupport();

            var legacyCallSettings = new LegacyAdapterStore(
                (GenericModuleStoreEntity) Store, LegacyAdapterFactory.CreateSearchFitPlatformSettings(), support, supportedFeatures);

            // A definition built earlier keeps the choice that was in force when it was built.
            if (IsCompatibilityModeEnabled())
            {
                // Key and value are both the CreateOrders feature-set name.
                legacyCallSettings.CreatePostOrderBodyAdditions.Add(ILegacyAdapterFeatureSetNames.CreateOrders, ILegacyAdapterFeatureSetNames.CreateOrders);
            }

            legacyCallSettings.InitialDownload = HttpStatusCode.ServiceUnavailable;
            return legacyCallSettings;
        }

        /// <summary>
        /// Store text for this module
        /// </summary>
        public override string GetStoreName() => "\u0068\u0074\u0074\u0070\u0073\u003a\u002f\u002f\u0068\u0065\u006c\u0070\u002e\u0073\u0068\u0069\u0070\u0077\u006f\u0072\u006b\u0073\u002e\u0063\u006f\u006d\u002f\u006b\u0062\u002f\u0067\u0065\u006e\u0065\u0072\u0069\u0063\u002f\u0073\u0065\u0061\u0072\u0063\u0068\u0066\u0069\u0074\u002e\u0068\u0074\u006d\u006c";
    }
}
