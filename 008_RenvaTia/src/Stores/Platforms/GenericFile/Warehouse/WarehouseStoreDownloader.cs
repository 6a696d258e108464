/*
 * Fetches store definitions from the Warehouse REST API through the injected WarehouseApiClient,
 * and makes a request only when the license service's Warehouse edition check returns None.
 * GetStores lists every store and keeps those with the generic file type code, keyed by each
 * record's id. UpdateStore fetches one store, deserializes it as a GenericFileStore and copies
 * name, type and identifier onto it from the caller's store. Both methods turn request failures
 * and caught exceptions into error results instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Editions;

namespace RenvaTia.Stores.Platforms.GenericFile.Warehouse
{
    /// <summary>
    /// Client for retrieving generic file stores from the Warehouse
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    internal class WarehouseStoreDownloader : IGenericFileWarehouseClient
    {
        /// <summary>
        /// GetStores keeps only records whose data.storeType equals this value and drops all
        /// others.
        /// </summary>
        private const int GenericFileStoreTypeCode = 31;

        private readonly LicenseService licenseService;
        private readonly WarehouseApiClient warehouseRequestClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public WarehouseStoreDownloader(LicenseService licenseService, WarehouseApiClient warehouseRequestClient)
        {
            this.licenseService = licenseService;
            this.warehouseRequestClient = warehouseRequestClient;
        }

        /// <summary>
        /// Gets the specified store
        /// </summary>
        public async Task<Result2<GenericFileStore>> UpdateStore(Guid storeUniqueIdentifier, Store store)
        {
            try
            {
                // Any result other than None skips the request and falls through to the error
                // result below.
                if (licenseService.GetFeatureEdition(EditionFeature.Warehouse, null) == EditionCheckResult.None)
                {
                    // The "B" format writes the GUID inside braces, for example
                    // {00000000-0000-0000-0000-000000000000}, before it is put into the store URL.
                    IRestRequest restRequest = new RestRequest(WarehouseUrls.GetStoreUrl(storeUniqueIdentifier.ToString("B")), Method.GET);
                    Result2<IRestResponse> getStoreResult = await warehouseRequestClient.ExecuteRequest(restRequest, new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, "Get Store"))
                                                                                       .ConfigureAwait(true);

                    // The client's failure message is passed on unchanged as the error.
                    if (getStoreResult.Failure)
                    {
                        return ResultFactory.FromError<GenericFileStore>(getStoreResult.Message);
                    }

                    // If the content is the JSON literal null, this returns null and the next line
                    // throws, which the catch turns into an error result.
                    GenericFileStore fileStore = JsonConvert.DeserializeObject<GenericFileStore>(getStoreResult.Value.Content);
                    // These three values come from the caller's store, so they replace whatever
                    // the response body held for them.
                    fileStore.Name = store.Name;
                    fileStore.StoreType = store.StoreType;
                    fileStore.UniqueIdentifier = store.UniqueIdentifier;
                    return ResultFactory.FromSuccess(fileStore);
                }

                return ResultFactory.FromError<GenericFileStore>("Unable to access feature in warehouse");
            }
            catch (Exception ex)
            {
                return ResultFactory.FromError<GenericFileStore>(ex);
            }
        }

        /// <summary>
        /// Gets all File warehouse stores
        /// </summary>
        public async Task<Result2<Dictionary<Guid, Store>>> GetStores()
        {
            try
            {
                if (licenseService.GetFeatureEdition(EditionFeature.Warehouse, null) == EditionCheckResult.None)
                {
                    IRestRequest restRequest = new RestRequest("/stores", Method.GET);
                    Result2<IRestResponse> getAllStoresResult = await warehouseRequestClient.ExecuteRequest(restRequest, new ApiLogEntry(ApiLogSource.RenvaTiaWarehouse, "Get Stores"))
                                                                                           .ConfigureAwait(true);

                    if (getAllStoresResult.Failure)
                    {
                        return ResultFactory.FromError<Dictionary<Guid, Store>>(getAllStoresResult.Message);
                    }

                    Dictionary<Guid, Store> storesMap = new Dictionary<Guid, Store>();

                    // Content that is not a JSON object makes Parse throw, and the catch turns
                    // that into an error result.
                    JToken response = JObject.Parse(getAllStoresResult.Value.Content);

                    // A response with no "stores" token gives null here, so the loop throws and
                    // the whole call returns an error.
                    foreach (JToken store in response.SelectToken("stores"))
                    {
                        int storeType = Convert.ToInt32(store["data"]["storeType"]);
                        if (storeType == GenericFileStoreTypeCode)
                        {
                            // A malformed id makes Guid.Parse throw, which fails the whole listing
                            // rather than skipping that record.
                            Guid storeId = Guid.Parse(store["id"].ToString());

                            Store newStore = new Store
                            {
                                UniqueIdentifier = store["data"]["uniqueIdentifier"].ToString(),
                                Name = store["data"]["name"].ToString(),
                                StoreType = storeType
                            };

                            // Two matching records with the same id make Add throw, so the call
                            // returns an error instead of a partial map.
                            storesMap.Add(storeId, newStore);
                        }
                    }

                    return Result2<Dictionary<Guid, Store>>.FromSuccess(storesMap);
                }

                return ResultFactory.FromError<Dictionary<Guid, Store>>("Unable to access feature in warehouse");
            }
            catch (Exception ex)
            {
                return ResultFactory.FromError<Dictionary<Guid, Store>>(ex);
            }
        }
    }
}
