/*
 * Wraps a family of HTTP calls to one remote account endpoint that register, connect, update and
 * delete carrier accounts. Every call goes through RestSharp to the same URL, always sent as POST,
 * with the intended verb in the x-http-method-override header. Two kinds of authorization are
 * used: some methods first exchange the provider key through GetApiKey and send it as a Bearer
 * token, while others send the provider key as it is. Responses are parsed with Newtonsoft.Json
 * into OperationResult or Result2 values, and exceptions are caught inside each public method.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using RenvaTia.ApplicationCore.Logging;
using Selteza.Shared.Utility;
using Newtonsoft.Json;
using RestSharp;
using System.Net;
using Newtonsoft.Json.Linq;
using Selteza.Shared.Business;
using System.Linq;
using RenvaTia.Shipping.DalvaVel.DTOs.Registration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.DalvaVel.DTOs;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Common.Net;
using Selteza.Shared.Extensions;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;
using RenvaTia.Stores;
using RenvaTia.Core.Shipping.DalvaVel;

namespace RenvaTia.Shipping.DalvaVel
{
	/// <summary>
	/// Wrapper for calling the RenvaTia DalvaVel webuser.
	/// </summary>
	[ComponentRegistration(RegistrationScope.Self, Service = typeof(DalvaVelAccountBase))]
	public class DalvaVelAccountService : DalvaVelAccountBase
	{
		/// <summary>
		/// Used only to read all stores so the first store of type StoreTypeCode.Amazon can supply
		/// merchant and token values.
		/// </summary>
		private readonly OrderSaver storeRepository;
		/// <summary>
		/// Supplies the base WarehouseUrl that WebClientRequestUrl reads again on every access.
		/// </summary>
		private readonly IWebClientEnvironmentFactory apiEnvironment;
		/// <summary>
		/// Its key is either sent directly as the Authorization header or passed through GetApiKey
		/// first.
		/// </summary>
		private readonly DalvaVelComponentBase apiKeyProvider;
		/// <summary>
		/// Builds the UPS registration body from an address and an auth code.
		/// </summary>
		private readonly IRegistrationRequestBuilder registrationRequestBuilder;
		/// <summary>
		/// Names the log entries, and DeleteAccounts also uses this value as the JSON property
		/// names and as the status text it matches.
		/// </summary>
		private const string logKey = "dalvaVel";

		/// <summary>
		/// Constructor
		/// </summary>
		public DalvaVelAccountService(OrderSaver storeRepository, IWebClientEnvironmentFactory apiEnvironment,
			DalvaVelComponentBase apiKeyProvider, IRegistrationRequestBuilder registrationRequestBuilder)
		{
			this.storeRepository = storeRepository;
			this.apiEnvironment = apiEnvironment;
			this.apiKeyProvider = apiKeyProvider;
			this.registrationRequestBuilder = registrationRequestBuilder;
		}

		/// <summary>
		/// Call to RenvaTia API to register an Amazon SWA account
		/// </summary>
		public async Task<OperationResult> RegisterAmazonAccount(IAmazonSWAAccountEntity account)
		{
			// The as cast yields null both when no such store exists and when the matching store
			// is not an AmazonStoreEntity.
			AmazonStoreEntity amazonStore = storeRepository.GetAllStores()
				.FirstOrDefault(store => store.StoreTypeCode == StoreTypeCode.Amazon) as AmazonStoreEntity;
			// With no store there is nothing to register, so the method reports success without
			// any request.
			if (amazonStore == null)
			{
				return OperationResult.FromSuccess();
			}

			try
			{
				// Fetched inside the try so a failed key exchange is routed to the catch block.
				string apiKey = await GetApiKey();

				// The provider type and approval flag are sent as null; only the email and the
				// store's merchant id and token carry values.
				var request = new AmazonShippingUsAccountSettingsDTO(fulfillmentProviderType: null,
					isMarketplaceApprovalRequired: null,
					email: account.Email,
					merchantId: amazonStore.MerchantID,
					authToken: amazonStore.AuthToken);

				// A new client is built for each call, so a change in the environment URL takes
				// effect on the next request.
				IRestClient restClient = new RestClient(WebClientRequestUrl);
				IRestRequest restRequest = new RestRequest();
				restRequest.AddHeader("Accept", "application/json");
				restRequest.AddHeader("Authorization", "Bearer " + apiKey);
				restRequest.AddHeader("x-dalvavel-carrierId", account.DalvaVelCarrierId);
				// The transport verb is POST, while the header tells the server to treat the call
				// as PUT.
				restRequest.AddHeader("x-http-method-override", Method.PUT.ToString());
				restRequest.Method = Method.POST;
				restRequest.RequestFormat = DataFormat.Json;
				restRequest.JsonSerializer = new JsonNetSerializer();
				restRequest.AddJsonBody(request);

				ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.DalvaVel, "marketplace");
				apiLogEntry.LogRequest(restRequest, restClient, "POST");
				IRestResponse response = await restClient.ExecuteTaskAsync(restRequest).ConfigureAwait(false);
				apiLogEntry.LogResponse(response, "json");

				// Only 204 counts as success here; a 200 response falls through to the error
				// parsing below.
				if (HttpStatusCode.NoContent == response.StatusCode)
				{
					return OperationResult.FromSuccess();
				}

				// The error is the first item of an "Errors" array if present, otherwise the whole
				// "errors" value. If neither exists, jToken is null and ToString throws inside the
				// try, which moves control to the catch block.
				var x = JObject.Parse(response.Content);
				JToken jToken = x["Errors"]?.FirstOrDefault() ?? x["errors"];
				return ResultFactory.FromError<string>(jToken
					.ToString());
			}
			catch (Exception ex)
			{
				return OperationResult.FromError(GetErrorMessage(ex));
			}
		}

		/// <summary>
		/// Connect the Amazon account information, using the fallback when the connection is refused
		/// </summary>
		public async Task<Result2<string>> RecoverOnFailure(string credential, Func<Task<Result2<string>>> fallbackFactory)
		{
			// Assigned only in the catch block; every path through the try returns, so reaching
			// the comparison below means an exception occurred.
			string errorMessage;

			try
			{
				string apiKey = await GetApiKey();

				AmazonStoreEntity amazonStore = storeRepository.GetAllStores()
					.FirstOrDefault(store => store.StoreTypeCode == StoreTypeCode.Amazon) as AmazonStoreEntity;

				// The constructor arguments are all null and then replaced by the initializer. The
				// same credential serves as nickname and auth code, and a missing store gives
				// empty strings instead of skipping the call.
				var request = new AmazonShippingUsAccountInformationRequest(null, null, null, null, null)
				{
					Nickname = credential,
					AuthCode = credential,
					MerchantSellerId = amazonStore?.MerchantID ?? string.Empty,
					MwsAuthToken = amazonStore?.AuthToken ?? string.Empty,
					Email = amazonStore?.Email ?? string.Empty
				};

				IRestClient restClient = new RestClient(WebClientRequestUrl);
				IRestRequest restRequest = new RestRequest();
				restRequest.AddHeader("Accept", "application/json");
				restRequest.AddHeader("Authorization", "Bearer " + apiKey);
				restRequest.AddHeader("Content-Type", "application/json");
				restRequest.AddHeader("x-http-method-override", Method.POST.ToString());
				restRequest.Method = Method.POST;
				restRequest.RequestFormat = DataFormat.Json;
				restRequest.JsonSerializer = new JsonNetSerializer();
				restRequest.AddJsonBody(request);

				ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.DalvaVel, ShippingStrings.Resolve2("", 11));
				apiLogEntry.LogRequest(restRequest, restClient, ShippingStrings.Resolve2("", 11));
				IRestResponse response = await restClient.ExecuteTaskAsync(restRequest).ConfigureAwait(false);
				apiLogEntry.LogResponse(response, "json");

				if (response.StatusCode == HttpStatusCode.OK)
				{
					// A 200 response is read as ConnectAccountResponseDTO and only its CarrierId
					// is returned.
					return Result2<string>.FromSuccess(JsonConvert.DeserializeObject<ConnectAccountResponseDTO>(response.Content).CarrierId);
				}

				// A missing "errors" array yields a null message, but an error item without
				// "message" makes ToString throw into the catch block.
				return ResultFactory.FromError<string>(JObject.Parse(response.Content)
					["errors"]?.FirstOrDefault()?["message"].ToString());
			}
			catch (Exception ex)
			{
				errorMessage = GetErrorMessage(ex);
			}

			// The fallback runs only when the error text matches one resolved string, ignoring
			// case; any other error is returned as is.
			if (string.Equals(errorMessage, ShippingStrings.Resolve2("", 11), StringComparison.OrdinalIgnoreCase))
			{
				return await fallbackFactory();
			}

			return ResultFactory.FromError<string>(errorMessage);
		}

		/// <summary>
		/// Call to webuser to register a Stamps account
		/// </summary>
		public async Task<OperationResult> CreateStampsAccount(string webToken, string username, string password)
		{
			try
			{
				// The username doubles as the nickname.
				var request = new StampsAccountInformationDTO(null, null, null)
				{
					Nickname = username,
					Username = username,
					Password = password
				};

				string apiKey = await GetApiKey();

				IRestClient restClient = new RestClient(WebClientRequestUrl);
				IRestRequest restRequest = new RestRequest();
				restRequest.AddHeader("Accept", "application/json");
				restRequest.AddHeader("Authorization", "Bearer " + apiKey);
				// The web token is sent in its own header behind a resolved prefix, next to the
				// Bearer API key.
				restRequest.AddHeader(ShippingStrings.Resolve2("", 15), ShippingStrings.Resolve2("", 15) + webToken);
				restRequest.AddHeader("x-http-method-override", Method.PUT.ToString());
				restRequest.Method = Method.POST;
				restRequest.RequestFormat = DataFormat.Json;
				restRequest.JsonSerializer = new JsonNetSerializer();
				restRequest.AddJsonBody(request);

				ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.DalvaVel, ShippingStrings.Resolve2("", 15));
				apiLogEntry.LogRequest(restRequest, restClient, ShippingStrings.Resolve2("", 15));
				IRestResponse response = await restClient.ExecuteTaskAsync(restRequest).ConfigureAwait(false);
				apiLogEntry.LogResponse(response, "json");

				// Unlike RegisterAmazonAccount, success here is a 200, and a 204 would be parsed
				// as an error.
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return OperationResult.FromSuccess();
				}

				var errors = JObject.Parse(response.Content);
				// Same error lookup as RegisterAmazonAccount: "Errors" first item, else the whole
				// "errors" value.
				JToken jToken = errors["Errors"]?.FirstOrDefault() ?? errors["errors"];
				return ResultFactory.FromError<string>(jToken.ToString());
			}
			catch (Exception ex)
			{
				return OperationResult.FromError(GetErrorMessage(ex));
			}
		}

		/// <summary>
		/// Call to webuser to update/register for Ups.com accounts
		/// </summary>
		public async Task<Result2<string>> RegisterUpsAccount(AddressEntity account, string authCode)
		{
			try
			{
				IRestClient restClient = new RestClient(WebClientRequestUrl);

				IRestRequest restRequest = new RestRequest();
				restRequest.AddHeader("Accept", "application/json");

				// Unlike the Amazon and Stamps calls, the provider key is sent directly, without
				// GetApiKey and without a Bearer prefix.
				string accessToken = await apiKeyProvider.GetApiKeyAsync().ConfigureAwait(false);
				restRequest.AddHeader("Authorization", accessToken);

				restRequest.AddHeader("Content-Type", "application/json");
				restRequest.AddHeader("x-http-method-override", Method.POST.ToString());
				restRequest.Method = Method.POST;
				restRequest.RequestFormat = DataFormat.Json;
				restRequest.JsonSerializer = new JsonNetSerializer();

				// The body comes from registrationRequestBuilder, so the fields sent depend on the
				// address and auth code given.
				UpsRegistrationRequest settings = registrationRequestBuilder.BuildRegistrationRequest(account, authCode);
				restRequest.AddJsonBody(settings);

				ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.DalvaVel, logKey);
				apiLogEntry.LogRequest(restRequest, restClient, "GET");

				IRestResponse response = await restClient.ExecuteTaskAsync(restRequest).ConfigureAwait(false);
				apiLogEntry.LogResponse(response, "json");

				if (response.StatusCode == HttpStatusCode.OK)
				{
					// A 200 response without "carrier_id" throws here, and the catch turns it into
					// an error result.
					string carrierId = JObject.Parse(response.Content)["carrier_id"].ToString();
					return Result2<string>.FromSuccess(carrierId);
				}

				return ResultFactory.FromError<string>(JObject.Parse(response.Content)
					["errors"]?.FirstOrDefault()?["message"].ToString());
			}
			catch (Exception ex)
			{
				// Any exception becomes an error result carrying this fixed text and the
				// exception.
				return ResultFactory.FromError<string>("RenvaTia.Shipping.DalvaVel.DeleteUpsAccount",
					ex);
			}
		}

		/// <summary>
		/// Delete a carrier account
		/// </summary>
		public async Task<Result2<string>> DeleteCarrierAccount(string carrierId, string carrierCode)
		{
			// Created before the try so the catch block can write into the same log entry.
			ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.DalvaVel, ShippingStrings.Resolve2("", 8));

			try
			{
				IRestClient restClient = new RestClient(WebClientRequestUrl);
				await apiKeyProvider.GetApiKeyAsync().ConfigureAwait(false);

				IRestRequest restRequest = new RestRequest();
				restRequest.AddHeader("Accept", "application/json");
				// The carrier code and carrier id are each sent as a header value behind a
				// resolved prefix; no body is added.
				restRequest.AddHeader(ShippingStrings.Resolve2("", 8), ShippingStrings.Resolve2("", 8) + carrierCode);
				restRequest.AddHeader(ShippingStrings.Resolve2("", 8), ShippingStrings.Resolve2("", 8) + carrierId);
				restRequest.AddHeader("x-http-method-override", Method.DELETE.ToString());
				restRequest.Method = Method.POST;
				restRequest.RequestFormat = DataFormat.Json;
				restRequest.JsonSerializer = new JsonNetSerializer();

				apiLogEntry.LogRequest(restRequest, restClient, ShippingStrings.Resolve2("", 8));
				IRestResponse response = await restClient.ExecuteTaskAsync(restRequest).ConfigureAwait(false);
				apiLogEntry.LogResponse(response, "json");

				if (response.StatusCode == HttpStatusCode.OK)
				{
					// On success the given carrierId is echoed back unchanged.
					return Result2<string>.FromSuccess(carrierId);
				}

				return ResultFactory.FromError<string>(JObject.Parse(response.Content)
					["errors"]?.FirstOrDefault()?["message"].ToString());
			}
			catch (Exception ex)
			{
				string message = ShippingStrings.Resolve2("", 8);
				apiLogEntry.LogResponse(message + GetErrorMessage(ex), ShippingStrings.Resolve2("", 8));
				return ResultFactory.FromError<string>(message, ex);
			}
		}

		/// <summary>
		/// Does the UPS.com Account have GSR enabled
		/// </summary>
		public async Task<Result2<bool>> IsGroundSaverEnabled(string accountId)
		{
			// A GET routed through SendRequest, with the account id placed unescaped in the
			// resource path.
			var request = await SendRequest<UpsWalletedSettings>(Method.GET, logKey,
				$"DALVAVEL/REGISTRATION/UPS/{accountId}", null).ConfigureAwait(false);

			// A failed request has a null Value, so it is reported as a successful false; for
			// example, a 404 returns success with false, the same as a disabled account.
			return Result2<bool>.FromSuccess(request.Value?.EnableGroundSaverService ?? false);
		}

		/// <summary>
		/// Enable GSR on the UPS.com Account
		/// </summary>
		public async Task<Result2<bool>> SetGroundSaverEnabled(string accountId)
		{
			// Only the ground saver flag is set in the body.
			UpsWalletedSettings updateAccountRequest = new UpsWalletedSettings { EnableGroundSaverService = true };
			var request = await SendRequest<bool>(Method.PUT, logKey,
				$"DALVAVEL/REGISTRATION/UPS/{accountId}", updateAccountRequest).ConfigureAwait(false);

			// The request's Success flag becomes the value, so a failed update returns a
			// successful false.
			return Result2<bool>.FromSuccess(request.Success);
		}

		/// <summary>
		/// Send a request to the given resource
		/// </summary>
		public async Task<Result2<T>> SendRequest<T>(Method method, string logKey, string resource, object body)
		{
			try
			{
				IRestClient restClient = new RestClient(WebClientRequestUrl);

				IRestRequest restRequest = new RestRequest();
				restRequest.AddHeader("Accept", "application/json");

				string accessToken = await apiKeyProvider.GetApiKeyAsync().ConfigureAwait(false);
				restRequest.AddHeader("Authorization", accessToken);

				// The resource travels in a header, not in the URL, since the client URL is the
				// same for every call.
				restRequest.AddHeader(ShippingStrings.Resolve2("", 16), resource);
				restRequest.AddHeader("x-http-method-override", method.ToString());
				restRequest.Method = Method.POST;
				restRequest.RequestFormat = DataFormat.Json;
				restRequest.JsonSerializer = new JsonNetSerializer();
				// A null body sends no JSON, as in the GET from IsGroundSaverEnabled.
				if (body != null)
				{
					restRequest.AddJsonBody(body);
				}
				ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.DalvaVel, logKey);
				apiLogEntry.LogRequest(restRequest, restClient, "POST");
				IRestResponse response = await restClient.ExecuteTaskAsync(restRequest).ConfigureAwait(false);
				apiLogEntry.LogResponse(response, "json");

				if (response.StatusCode == HttpStatusCode.OK)
				{
					// A 200 body is deserialized into T.
					return Result2<T>.FromSuccess(JsonConvert.DeserializeObject<T>(response.Content));
				}
				
				if (response.StatusCode == HttpStatusCode.NoContent)
				{
					// A 204 yields default(T): null for reference types and false for bool.
					return Result2<T>.FromSuccess(default(T));
				}
				
				// The message is taken in order: the first error's "message", then the raw
				// "errors" text, then the status description, then the status code name. For
				// example, a 500 with an empty body and no description gives
				// "InternalServerError".
				string statusMessage = null;
				if (!string.IsNullOrWhiteSpace(response.Content))
				{
					var result = JObject.Parse(response.Content);
					statusMessage = result["errors"]?.FirstOrDefault()?["message"]?.ToString();
					if (statusMessage == null)
					{
						statusMessage = result["errors"]?.ToString();
					}
				}

				if (statusMessage == null)
				{
					statusMessage = response.StatusDescription ?? response.StatusCode.ToString();
				}

				return ResultFactory.FromError<T>(statusMessage);
			}
			catch (Exception ex)
			{
				// The parameter logKey shadows the field, so the text uses the caller's key;
				// IsGroundSaverEnabled yields "(Post) dalvaVel".
				string statusMessage = "(Post) " + logKey;
				return ResultFactory.FromError<T>(statusMessage, ex);
			}
		}

		/// <summary>
		/// Deletes the specified accounts.
		/// </summary>
		/// <remarks>When the call fails, the carriers reported with a matching status are left out and the call is repeated
		/// for the remaining ones</remarks>
		public async Task<OperationResult> DeleteAccounts(IEnumerable<string> carrierIds)
		{
			try
			{
				// The first attempt sends every id.
				IRestResponse response = await SendAccountsRequest(carrierIds).ConfigureAwait(false);

				if (response.StatusCode != HttpStatusCode.OK)
				{
					// Reads the array named by logKey and keeps items whose status equals logKey,
					// ignoring case. The query is deferred, so it runs again for Any and for
					// Except. For ids A, B and C, where A matches, the retry sends B and C.
					IEnumerable<string> deactivatedCarrierIds = JObject.Parse(response.Content)[logKey]
						.Where(x => x["status"].ToString().Equals(logKey, StringComparison.OrdinalIgnoreCase))
						.Select(x => x[logKey].ToString());
					if (deactivatedCarrierIds.Any())
					{
						// Except also drops duplicate ids.
						IEnumerable<string> carrierIdsWithErrors = carrierIds.Except(deactivatedCarrierIds);
						// There is only one retry, and its response alone decides the result.
						response = await SendAccountsRequest(carrierIdsWithErrors);
					}
				}

				// A failed response without "errors" gives a null message, and an error item
				// without "message" throws into the catch block.
				return response.StatusCode == HttpStatusCode.OK ?
					OperationResult.FromSuccess() :
					OperationResult.FromError(JObject.Parse(response.Content)["errors"]?.FirstOrDefault()?["message"].ToString());
			}
			catch (Exception ex)
			{
				// Exceptions from either request or from parsing become an error result.
				return OperationResult.FromError(ex);
			}
		}

		/// <summary>
		/// Perform the actual call for the carriers you pass in
		/// </summary>
		private async Task<IRestResponse> SendAccountsRequest(IEnumerable<string> carrierIds)
		{
			// Has no try block, so failures go to DeleteAccounts' catch.
			IRestClient restClient = new RestClient(WebClientRequestUrl);
			IRestRequest restRequest = new RestRequest();
			restRequest.AddHeader("Accept", "application/json");

			string accessToken = await apiKeyProvider.GetApiKeyAsync().ConfigureAwait(false);
			restRequest.AddHeader("Authorization", accessToken);

			restRequest.AddHeader("Content-Type", "application/json");
			restRequest.AddHeader("x-http-method-override", Method.POST.ToString());
			restRequest.Method = Method.POST;
			restRequest.RequestFormat = DataFormat.Json;
			restRequest.JsonSerializer = new JsonNetSerializer();

			// The ids are wrapped in RatingContext, so they are sent inside that object rather
			// than as a bare array.
			restRequest.AddJsonBody(new RatingContext<IEnumerable<string>>(carrierIds));

			ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.DalvaVel, logKey);
			apiLogEntry.LogRequest(restRequest, restClient, "PUT");

			IRestResponse response = await restClient.ExecuteTaskAsync(restRequest).ConfigureAwait(false);
			apiLogEntry.LogResponse(response, "json");

			return response;
		}

		/// <summary>
		/// Get the API key used to authorize the calls
		/// </summary>
		private async Task<string> GetApiKey()
		{
			// Builds a separate GET with its own header, then appends the provider key to a second
			// header before sending.
			var request = new Selteza.Shared.Net.HttpRequest2();
			request.Headers.Add(ShippingStrings.Resolve2("", 14));
			WebHeaderCollection headers = request.Headers;

			string apiKey = await apiKeyProvider.GetApiKeyAsync();
			headers.Add(ShippingStrings.Resolve2("", 14) + apiKey);

			request.Verb = Selteza.Shared.Net.HttpVerb.Get;
			request.Uri = new Uri(ShippingStrings.Resolve2("", 14));

			ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.DalvaVel, ShippingStrings.Resolve2("", 14));
			apiLogEntry.LogRequest(request);
			// Reads the response synchronously, which blocks the calling thread despite the async
			// signature.
			string content = request.GetResponse().ReadResult();

			// The key is read from a property nested two levels deep; a missing level throws to
			// the caller's catch block.
			return JObject.Parse(content)[ShippingStrings.Resolve2("", 14)][ShippingStrings.Resolve2("", 14)].ToString();
		}

		/// <summary>
		/// Get the DalvaVel User URL
		/// </summary>
		private string WebClientRequestUrl =>
			new Uri(apiEnvironment.Get().WarehouseUrl).AppendPath(ShippingStrings.Resolve2("", 11)).ToString();

		/// <summary>
		/// Get the error message for the given exception
		/// </summary>
		private static string GetErrorMessage(Exception ex)
		{
			throw new Exception(ShippingStrings.Resolve2("", 19));
		}
	}
}
