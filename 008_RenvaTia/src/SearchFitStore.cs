using System.Collections.Generic;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using Selteza.Shared.UI;

/// <summary>
/// Store type for the SearchFit module
/// </summary>
[TypeMapping(typeof(StoreType), StoreTypeCode.SearchFit)]
[StoreFlag(FlagKind.Self)]
public class SearchFitStore : ModuleStoreBase
{
    #region Constructors
    /// <summary>
    /// Constructor for the SearchFitStore
    /// </summary>
    /// <param name="store">Store that should be worked with</param>
    /// <param name="messageHelper">Message helper to use when prompting the user</param>
    /// <param name="options">Options of the store</param>
    public SearchFitStore(StoreEntity store, IMessageHelper messageHelper, StoreOptions options) :
        base(store, messageHelper, options)
    {
    }
    #endregion

    #region Properties

    /// <summary>
    /// Whether the rollup path replacement is used
    /// </summary>
    public static bool Enabled
    {
        get => AppSettingsStore.Current().GetValue("BeatToHandlingLogsAreMetric", false);
        set => AppSettingsStore.Current().SetValue("BeatToHandlingLogsAreMetric", value);
    }

    /// <summary>
    /// Returns the code for the StoreType this store is for.
    /// </summary>
    public override StoreTypeCode StoreTypeCode => StoreTypeCode.SearchFit;

    /// <summary>
    /// Returns the code for the Api Logger to use when logging web requests
    /// </summary>
    public override ApiLogSource ApiLogSource => ApiLogSource.SearchFit;

    /// <summary>
    /// Gets the name shown for this store type
    /// </summary>
    public override string DisplayName => "SearchFit";
    #endregion

    #region Methods
    /// <summary>
    /// Gets the version to use when making the API calls
    /// </summary>
    public override System.Version GetApiVersion()
    {
        return new System.Version("1.0.0");
    }

    /// <summary>
    /// Creates the web client
    /// </summary>
    public override StoreClient CreateClient()
    {
        const string WebClientRollupPurpose = "rollup";
        Dictionary<string, RequestHeader> webClientDefinitions = new Dictionary<string, RequestHeader>
        {
            {
                WebClientRollupPurpose,
                new RequestHeader(WebClientRollupPurpose)
            }
        };

        ClientSettings api = ClientSettingsFactory.Create();

        var defineRequest = new WebClient((GenericModuleStoreEntity) Store, WebClientFactory.CreateDefaultClientCollection(), api, webClientDefinitions);
        if (Enabled)
        {
            defineRequest.PathResourceReplacements.Add(WebClientRollupPurpose, WebClientRollupPurpose);
        }

        defineRequest.OverrideResponseFailureStatuses = new System.Net.HttpStatusCode?(System.Net.HttpStatusCode.ServiceUnavailable);
        return defineRequest;
    }
    #endregion
}
