/*
 * Pairs two Api classes with their accessor interfaces and gives one of them an async PUT of
 * account settings to a store. That method checks its three arguments and builds headers from the
 * configuration's defaults. It sends the JSON body through Configuration.ApiClient.CallApiAsync
 * and lets ExceptionFactory turn a failed response into an exception. Otherwise it returns the
 * status code and headers with no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using DalvaVel.ApiClient.Client;
using DalvaVel.ApiClient.Model;

namespace DalvaVel.ApiClient.Api
{
    // The shared part of each Api class (its configuration and exception factory) and the
    // interfaces that the classes name; the operations themselves are in the classes' own files.

    public interface ICarrierAccountsApi : IApiAccessor
    {
    }

    public interface IMarketplaceAccountsApi : IApiAccessor
    {
    }

    public partial class CarrierAccountsApi : ApiAccessor
    {
        public CarrierAccountsApi(Configuration configuration = null) : base(configuration)
        {
        }
    }

    public partial class MarketplaceAccountsApi : ApiAccessor
    {
        public MarketplaceAccountsApi(Configuration configuration = null) : base(configuration)
        {
        }

        /// <summary>
        /// Update the Brightpearl account settings (PUT of the settings to the store), as the eBay settings call does.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> BrightpearlAccountUpdateAsyncWithHttpInfo(Guid? storeId, BrightpearlAccountSettingsRequest accountSettingsRequest, string apiKey)
        {
            // A missing argument fails with status 400 before any request is built or sent.
            if (storeId == null)
                throw new ApiException(400, "Missing required parameter 'storeId' when calling MarketplaceAccountsApi->BrightpearlAccountUpdate");
            if (accountSettingsRequest == null)
                throw new ApiException(400, "Missing required parameter 'accountSettingsRequest' when calling MarketplaceAccountsApi->BrightpearlAccountUpdate");
            if (apiKey == null)
                throw new ApiException(400, "Missing required parameter 'apiKey' when calling MarketplaceAccountsApi->BrightpearlAccountUpdate");

            // The headers are a copy, so the entries added here never change
            // Configuration.DefaultHeader. Add throws if the defaults already hold Accept or
            // api-key.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            headerParams.Add("Accept", Configuration.ApiClient.SelectHeaderAccept(new[] { "application/json", "text/json" }));
            headerParams.Add("api-key", Configuration.ApiClient.ParameterToString(apiKey));
            // A key set in the configuration replaces the apiKey argument, which is used only when
            // none is set.
            if (!String.IsNullOrEmpty(Configuration.GetApiKeyWithPrefix("api-key")))
                headerParams["api-key"] = Configuration.GetApiKeyWithPrefix("api-key");
            // Fills the {store_id} segment of the path below.
            var pathParams = new Dictionary<String, String> { { "store_id", Configuration.ApiClient.ParameterToString(storeId) } };

            IRestResponse response = await Configuration.ApiClient.CallApiAsync("/v-beta/connections/marketplaces/brightpearl/{store_id}/settings",
                Method.PUT, new List<KeyValuePair<String, String>>(), Configuration.ApiClient.Serialize(accountSettingsRequest), headerParams,
                new Dictionary<String, String>(), new Dictionary<String, FileParameter>(), pathParams,
                Configuration.ApiClient.SelectHeaderContentType(new[] { "application/json", "text/json" }));

            // Without a factory no response is checked, so any status comes back as a result. A
            // null exception from the factory means the response is accepted.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("BrightpearlAccountUpdate", response);
                if (exception != null) throw exception;
            }
            // Data is null because nothing is read from the body. Repeated header names make
            // ToDictionary throw.
            return new ApiResponse<Object>((int) response.StatusCode, response.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()), null);
        }
    }
}
