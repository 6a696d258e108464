/*
 * Wraps the DalvaVel REST API for carrier account setup (DHL Express, DHL eCommerce, FedEx,
 * Asendia, Stamps) and for labels, rates, voids, tracking, manifests, service points and address
 * recognition. Apart from address recognition and label downloads, requests go through the generic
 * ExecuteAsync<T>. It fetches the API key, builds the client and request through the injected
 * factories, sends snake_case JSON, logs the exchange and turns the HTTP status into a Result2.
 * Most connect methods first list the registered carriers and reuse a matching carrier id before
 * posting a new registration. Label, rate, void and tracking calls throw DalvaVelException on
 * failure, while account calls return error results. The only fields are the injected, read-only
 * collaborators, so the singleton keeps no per-call state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Net.RestSharp;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.Net;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.DalvaVel.DTOs.CarrierAccount;
using RenvaTia.Shipping.Services.ShipmentProcessorSteps;
using RenvaTia.Stores.Content.Controls;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// Facade over the RestClient to abstract specific DalvaVel client responsibilities
    /// </summary>
    [ComponentRegistration(RegistrationScope.Singleton)]
    public class DalvaVelService : DalvaVelClient, IDalvaVelDownloader, IDalvaVelWebClient
    {
        /// <summary>
        /// Handles the Amazon, Stamps credential, UPS and bulk account operations that this class
        /// passes straight through instead of calling the REST endpoints itself.
        /// </summary>
        private readonly DalvaVelAccountBase accountService;
        readonly IRestClientFactory restClientFactory;
        private readonly IRestRequestFactory restRequestFactory;
        private readonly ApiLogFactory apiLogFactory;
        /// <summary>
        /// Asked for the API key on every request, so each call sends whatever key it currently
        /// supplies in the API-KEY header.
        /// </summary>
        private readonly DalvaVelComponentBase apiKeyProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        [ComponentConstructor]
        public DalvaVelService(
            DalvaVelAccountBase accountService,
            IRestClientFactory restClientFactory,
            IRestRequestFactory restRequestFactory,
            ApiLogFactory apiLogFactory,
            DalvaVelComponentBase apiKeyProvider)
        {
            this.accountService = accountService;
            this.restClientFactory = restClientFactory;
            this.restRequestFactory = restRequestFactory;
            this.apiLogFactory = apiLogFactory;
            this.apiKeyProvider = apiKeyProvider;
        }

        /// <summary>
        /// Connects a DHL Express account to DalvaVel
        /// </summary>
        public async Task<Result2<string>> ConnectDhlExpressAccount(string accountNumber)
        {
            // Reuses an existing registration when a listed carrier's AccountNumber equals this
            // number. Any failure, including a failed carrier listing, falls through to a new
            // registration.
            Result2<string> registeredCarrierId = await GetCarrierId(accountNumber);
            if (registeredCarrierId.Success)
            {
                return registeredCarrierId;
            }

            // Sends the account number as both number and nickname, so a later GetCarrierId lookup
            // by the same number can find it.
            var claimResponse = await ExecuteAsync<ConnectAccountResponseDTO>(DalvaVelRestService.RegisterDhlExpressAccountUrl(), Method.POST,
                new DHLExpressAccountInformationDTO
                {
                    AccountNumber = accountNumber,
                    Nickname = accountNumber
                }, null);

            if (claimResponse.Failure)
            {
                return ResultFactory.FromError<string>(claimResponse.Message);
            }

            // The carrier id string is converted implicitly to the Result2<string> return type.
            return claimResponse.Value.CarrierId;
        }

        /// <summary>
        /// Registers a DHL eCommerce account with DalvaVel
        /// </summary>
        public async Task<Result2<string>> RegisterDhlEcommerceAccount(DhlEcommerceRegistrationRequest registrationRequest)
        {
            // The lookup key joins client id and pickup number with a hyphen; for example ClientId
            // "C1" and PickupNumber "55" look for account number "C1-55".
            Result2<string> registeredCarrierId = await GetCarrierId(registrationRequest.ClientId + "-" + registrationRequest.PickupNumber).ConfigureAwait(false);
            if (registeredCarrierId.Success)
            {
                return registeredCarrierId;
            }

            // The registration request object itself is serialized as the body, with null
            // properties omitted and names in snake_case by ExecuteAsync<T>.
            var result = await ExecuteAsync<ConnectAccountResponseDTO>(DalvaVelRestService.RegisterDhlEcommerceAccountUrl(), Method.POST, registrationRequest, null);

            if (result.Failure)
            {
                return ResultFactory.FromError<string>(result.Message);
            }

            return result.Value.CarrierId;
        }

        /// <summary>
        /// Registers a FedEx account with DalvaVel
        /// </summary>
        public async Task<Result2<string>> ConnectFedExAccount(FedExAccountEntity account, CarrierAccountOptions options)
        {
            try
            {
                // Takes the id already stored on the entity when present, and otherwise searches
                // the carrier list by account number and description.
                Result2<string> result = await GetFedExCarrierId(account).ConfigureAwait(false);
                FedExValidationOption validationOption = options.ValidationOption;

                if (result.Success)
                {
                    // When an existing carrier is found, its settings are pushed again unless the
                    // caller asked to skip validation or keep the last settings. In either of
                    // those two cases the found id is returned untouched.
                    if (validationOption != FedExValidationOption.Skip &&
                        validationOption != FedExValidationOption.TryKeepLast)
                    {
                        // The id is stored on the entity before the update because
                        // UpdateFedExSettings builds its URL from account.DalvaVelCarrierID.
                        account.DalvaVelCarrierID = result.Value;

                        OperationResult updateSettingsResult = await UpdateFedExSettings(account, options).ConfigureAwait(false);

                        if (updateSettingsResult.Failure)
                        {
                            return ResultFactory.FromError<string>(updateSettingsResult.Message);
                        }
                    }

                    return result;
                }

                // Reached only when no existing carrier was found, or the lookup failed; the
                // request is logged under the FedEx source instead of the default DalvaVel source.
                Result2<ConnectAccountResponseDTO> connectResponse = await ExecuteAsync<ConnectAccountResponseDTO>(
                        DalvaVelRestService.RegisterFedExAccountUrl(),
                        Method.POST,
                        new FedExRegistrationRequest(account, options),
                        null,
                        logSource: ApiLogSource.FedEx);

                if (connectResponse.Failure)
                {
                    return ResultFactory.FromError<string>(connectResponse.Message);
                }

                return ResultFactory.FromSuccess(connectResponse.Value.CarrierId);
            }
            catch (Exception ex)
            {
                // Any exception, including one from building the registration request, becomes an
                // error result that names the account number.
                return ResultFactory.FromError<string>($"Unable to register your FedEx account: {account.AccountNumber}. {ex.Message}");
            }
        }

        /// <summary>
        /// Get information about an FedEx account
        /// </summary>
        /// <returns>An Account Management object if successful, a default result if an account may not exist</returns>
        public async Task<Result2<AccountManagementDTO>> GetFedExAccountInfo(IFedExAccountEntity account)
        {
            try
            {
                // The carrier id comes from the entity or the carrier list and is used as a path
                // value for the account information URL.
                Result2<string> registeredCarrierId = await GetFedExCarrierId(account).ConfigureAwait(false);

                Result2<AccountManagementDTO> response = await ExecuteAsync<AccountManagementDTO>(
                    DalvaVelRestService.GetFedExAccountInformationUrl(nameof(FedExAccountEntity.AccountNumber), registeredCarrierId.Value),
                    Method.GET, null, null, logSource: ApiLogSource.FedEx);

                if (response.Failure)
                {
                    // Every failure path, whether an error response or an exception, yields
                    // default(Result2<AccountManagementDTO>) and carries no message.
                    return default(Result2<AccountManagementDTO>);
                }

                return ResultFactory.FromSuccess(response.Value);
            }
            catch (Exception)
            {
                return default(Result2<AccountManagementDTO>);
            }
        }

        /// <summary>
        /// Updates the provided DalvaVel FedEx Account with the provided data
        /// </summary>
        public async Task<OperationResult> UpdateFedExSettings(IFedExAccountEntity account, CarrierAccountOptions options = null)
        {
            try
            {
                UpdateFedExSettingsRequest updateFedExSettingsDTO = new UpdateFedExSettingsRequest(account, options);
                // Besides 200, a 204 No Content reply is accepted as success, so a bodiless
                // response still counts as a completed update.
                Result2<ConnectAccountResponseDTO> connectResponse = await ExecuteAsync<ConnectAccountResponseDTO>(
                    DalvaVelRestService.UpdateFedExAccountUrl(account.DalvaVelCarrierID),
                    Method.PUT,
                    updateFedExSettingsDTO,
                    null,
                    new List<HttpStatusCode> { HttpStatusCode.NoContent },
                    ApiLogSource.FedEx);

                if (connectResponse.Failure)
                {
                    return OperationResult.FromError(connectResponse.Message);
                }
                else
                {
                    return OperationResult.FromSuccess();
                }
            }
            catch (Exception ex)
            {
                return OperationResult.FromError($"Unable to register your FedEx account: {account.AccountNumber}. {ex.Message}");
            }
        }

        /// <summary>
        /// Removes a FedEx account from our internal registry at DalvaVel.
        /// </summary>
        public async Task<OperationResult> DeleteCarrierAccount(string dalvaVelCarrierId)
        {
            // Uses the FedEx deregistration URL and accepts 204 alongside 200. The null argument
            // is the log action name, since this overload sends no body.
            return await ExecuteAsync(DalvaVelRestService.DeregisterFedExAccountUrl(dalvaVelCarrierId), Method.DELETE, null,
                new List<HttpStatusCode> { HttpStatusCode.NoContent }, ApiLogSource.FedEx);
        }

        /// <summary>
        /// Removes an account from our internal registry at DalvaVel.
        /// </summary>
        public async Task<OperationResult> RemoveCarrierAccount(string dalvaVelCarrierId)
        {
            // Same shape as DeleteCarrierAccount but targets the pass-through deregistration URL
            // and logs under the DalvaVel source.
            return await ExecuteAsync(DalvaVelRestService.DeregisterPassThroughAccountUrl(dalvaVelCarrierId), Method.DELETE, null,
                new List<HttpStatusCode> { HttpStatusCode.NoContent }, ApiLogSource.DalvaVel);
        }

        /// <summary>
        /// Connects an Amazon SWA account to DalvaVel
        /// </summary>
        public async Task<OperationResult> ValidateAmazonSwaAccount(IAmazonSWAAccountEntity account)
        {
            return await accountService.RegisterAmazonAccount(account);
        }

        /// <summary>
        /// Validates the carrier account, recovering with the first carrier found when needed
        /// </summary>
        public async Task<Result2<string>> ValidateCarrierAccount(string accountNumber)
        {
            // Passes GetFirstFedExCarrierId as a delegate. The carrier list request runs only if
            // RecoverOnFailure invokes it.
            return await accountService.RecoverOnFailure(accountNumber, GetFirstFedExCarrierId);
        }

        /// <summary>
        /// Gets the carrier ID for FedEx.
        /// </summary>
        private async Task<Result2<string>> GetFirstFedExCarrierId()
        {
            var response = await ExecuteAsync<CarrierListResponse>(DalvaVelRestService.ListCarriersUrl(), Method.GET, null, null);
            if (response.Failure)
            {
                return ResultFactory.FromError<string>(response.Message);
            }

            // Picks the first listed carrier whose code is "fedex", ignoring case. A null
            // response, a null list or no match all give an empty string, which then yields
            // NoAccountId.
            var carrierId = response.Value?.Carriers?.FirstOrDefault(c => c.CarrierCode.Equals("fedex", StringComparison.OrdinalIgnoreCase))?.CarrierId ?? string.Empty;
            if (!carrierId.IsNullOrWhiteSpace())
            {
                return ResultFactory.FromSuccess(carrierId);
            }

            return ResultFactory.FromError<string>(EnhancedErrorsMessages.NoAccountId);
        }

        /// <summary>
        /// Connects an Asendia account to DalvaVel
        /// </summary>
        public async Task<Result2<string>> ConnectAsendiaAccount(string asendiaAccountId, string username, string password, string apiKey, string processingLocation)
        {
            // Unlike the DHL eCommerce path, the existing-carrier lookup uses the Asendia account
            // id alone as the account number.
            Result2<string> registeredCarrierId = await GetCarrierId(asendiaAccountId);
            if (registeredCarrierId.Success)
            {
                return registeredCarrierId;
            }

            var accountInformation = new AsendiaAccountInformationDTO
            {
                AccountNumber = asendiaAccountId,
                Nickname = asendiaAccountId,
                Username = username,
                Password = password,
                ApiKey = apiKey,
                ProcessingLocation = processingLocation
            };

            Result2<ConnectAccountResponseDTO> connectResponse = await ExecuteAsync<ConnectAccountResponseDTO>(
                DalvaVelRestService.RegisterAsendiaAccountUrl(),
                Method.POST,
                accountInformation,
                null);

            // A failure whose message contains the already-exists text is reduced to that
            // canonical message, so callers can compare it exactly. Other failures keep the
            // server's message.
            if (connectResponse.Failure && connectResponse.Message.Contains(EnhancedErrorsMessages.AccountAlreadyExists))
            {
                return ResultFactory.FromError<string>(EnhancedErrorsMessages.AccountAlreadyExists);
            }
            else if (connectResponse.Failure)
            {
                return ResultFactory.FromError<string>(connectResponse.Message);
            }

            return connectResponse.Value.CarrierId;
        }

        /// <summary>
        /// Gets the carrier ID for the given account number and nickname
        /// </summary>
        private async Task<Result2<string>> GetFedExCarrierId(IFedExAccountEntity account)
        {
            // A non-blank stored id wins without any network call, so a stale id on the entity is
            // returned as is.
            if (!account.DalvaVelCarrierID.IsNullOrWhiteSpace())
            {
                return ResultFactory.FromSuccess(account.DalvaVelCarrierID);
            }

            Result2<CarrierListResponse> carrierListResult = await ExecuteAsync<CarrierListResponse>(DalvaVelRestService.ListCarriersUrl(), Method.GET, null, null, logSource: ApiLogSource.FedEx);

            if (carrierListResult.Failure)
            {
                return ResultFactory.FromError<string>(carrierListResult.Message);
            }

            // Matches only when both the account number and the nickname (compared with the
            // entity's Description) are equal; the first such carrier is used.
            Carrier matchingCarrier = carrierListResult.Value.Carriers.FirstOrDefault(carrier =>
                carrier.AccountNumber == account.AccountNumber &&
                carrier.Nickname == account.Description);

            if (matchingCarrier == null)
            {
                // No match asks the user to update account settings instead of returning
                // NoAccountId, so FedEx callers see a different message from other carriers.
                return ResultFactory.FromError<string>(DalvaVelMessages.PleaseUpdateAccountSettings);
            }

            return ResultFactory.FromSuccess(matchingCarrier.CarrierId);
        }

        /// <summary>
        /// Gets our internal registered account at DalvaVel for the given account number.
        /// </summary>
        private async Task<Result2<string>> GetCarrierId(string accountNumber)
        {
            // Always logs under the DalvaVel source, whatever carrier the account belongs to.
            return await TryGetCarrierId(c => c.AccountNumber == accountNumber, ApiLogSource.DalvaVel);
        }

        /// <summary>
        /// Try to find an account with an optional predicate.
        /// </summary>
        private async Task<Result2<string>> TryGetCarrierId(Func<Carrier, bool> predicate, ApiLogSource apiLogSource)
        {
            // Lists every registered carrier on each call, with no caching, so each connect
            // attempt costs at least one GET.
            var response = await ExecuteAsync<CarrierListResponse>(DalvaVelRestService.ListCarriersUrl(), Method.GET, null, null, logSource: apiLogSource);
            if (response.Failure)
            {
                return ResultFactory.FromError<string>(response.Message);
            }

            // The null-conditional chain lets a missing body or a missing carrier list count as
            // "not found". A blank id is treated the same as no match.
            var carrierId = response.Value?.Carriers?.FirstOrDefault(predicate)?.CarrierId ?? string.Empty;
            if (!carrierId.IsNullOrWhiteSpace())
            {
                return ResultFactory.FromSuccess(carrierId);
            }

            return ResultFactory.FromError<string>(EnhancedErrorsMessages.NoAccountId);
        }

        /// <summary>
        /// Purchase a label for the given create request DTO
        /// </summary>
        public async Task<Label> PurchaseLabelWithoutShipment(string dalvaVelCarrierId, PurchaseLabelWithoutShipmentRequest labelRequest, ApiLogSource apiLogSource)
        {
            // The carrier id is part of the URL rather than the body. Failure throws with the
            // generic shipment-processing prefix in front of the server message.
            var response = await ExecuteAsync<Label>(DalvaVelRestService.BuildCarrierPurchaseLabelWithoutShipmentUrl(dalvaVelCarrierId), Method.POST, labelRequest, null, logSource: apiLogSource);
            if (response.Failure)
            {
                throw new DalvaVelException(EnhancedErrorsMessages.ProcessShipmentGenericMessage + response.Message);
            }

            return response.Value;
        }

        /// <summary>
        /// Purchase a label for the given create request DTO
        /// </summary>
        public async Task<Label> PurchaseLabel(PurchaseLabelRequest labelRequest, ApiLogSource apiLogSource, ServiceResult<ShipmentLabel> telemetricResult)
        {
            // The request runs inside a timed telemetry event of type BuildShipmentServices, so
            // the recorded time covers the whole HTTP call and its deserialization.
            var response = await telemetricResult.RunTimedEvent(TelemetricEventType.BuildShipmentServices, () => ExecuteAsync<Label>(DalvaVelRestService.PurchaseLabelUrl(), Method.POST, labelRequest, null, logSource: apiLogSource)).ConfigureAwait(false);
            if (response.Failure)
            {
                throw new DalvaVelException(EnhancedErrorsMessages.ProcessShipmentGenericMessage + response.Message);
            }

            return response.Value;
        }

        /// <summary>
        /// Gets rates for the given labelId from provided package information
        /// </summary>
        public async Task<RateShipmentResponse> RateShipment(RateShipmentRequest rateShipmentRequest, ApiLogSource apiLogSource)
        {
            // Same failure handling as label purchase: any non-OK status throws DalvaVelException
            // with the shipment-processing prefix.
            var response = await ExecuteAsync<RateShipmentResponse>(DalvaVelRestService.RateShipmentUrl(), Method.POST, rateShipmentRequest, null, logSource: apiLogSource);
            if (response.Failure)
            {
                throw new DalvaVelException(EnhancedErrorsMessages.ProcessShipmentGenericMessage + response.Message);
            }

            return response.Value;
        }

        /// <summary>
        /// Void a label for the given labelId
        /// </summary>
        public async Task<VoidLabelResponse> VoidLabel(string labelId, ApiLogSource apiLogSource)
        {
            // Voids through a PUT with no body; failures use the void-specific message prefix.
            var response = await ExecuteAsync<VoidLabelResponse>(DalvaVelRestService.VoidLabelUrl(labelId), Method.PUT, null, null, logSource: apiLogSource);
            if (response.Failure)
            {
                throw new DalvaVelException(EnhancedErrorsMessages.VoidLabelGenericMessage + response.Message);
            }

            return response.Value;
        }

        /// <summary>
        /// Get TrackingInformation for the Given LabelId
        /// </summary>
        public async Task<TrackingInformation> GetTrackingInformation(string labelId, ApiLogSource apiLogSource)
        {
            // Looks up tracking by DalvaVel label id. A failure throws with the tracking message
            // prefix rather than returning an empty object.
            var response = await ExecuteAsync<TrackingInformation>(DalvaVelRestService.GetTrackingInformationUrl(labelId), Method.GET, null, null, logSource: apiLogSource);
            if (response.Failure)
            {
                throw new DalvaVelException(EnhancedErrorsMessages.ShippingLabelTrackGenericMessage + response.Message);
            }

            return response.Value;
        }

        /// <summary>
        /// Get TrackingInformation for the given carrier code and tracking number
        /// </summary>
        public async Task<TrackingInformation> GetTrackingInformationByCarrier(string carrierCode, string trackingNumber, ApiLogSource apiLogSource)
        {
            // Same as GetTrackingInformation, but the URL is built from the carrier code and
            // tracking number instead of a label id.
            var response = await ExecuteAsync<TrackingInformation>(DalvaVelRestService.GetTrackingInformationUrl(carrierCode, trackingNumber), Method.GET, null, null, logSource: apiLogSource);
            if (response.Failure)
            {
                throw new DalvaVelException(EnhancedErrorsMessages.ShippingLabelTrackGenericMessage + response.Message);
            }

            return response.Value;
        }

        /// <summary>
        /// Downloads the label at the given URL
        /// </summary>
        public byte[] DownloadBytes(Uri uri)
        {
            try
            {
                // Downloads the label directly with WebRequest, outside the REST client, so no API
                // key header or API log entry is involved.
                var request = WebRequest.Create(uri);
                return request.GetResponse().GetResponseStream().ReadAllBytes();
            }
            catch (Exception)
            {
                try
                {
                    // Any failure of the first attempt retries once with every "http:" in the
                    // absolute URI replaced by "https:". An https URI is therefore simply
                    // requested a second time.
                    var altUri = new Uri(uri.AbsoluteUri.Replace("http:", "https:"));
                    var request = WebRequest.Create(altUri);
                    return request.GetResponse().GetResponseStream().ReadAllBytes();
                }
                catch (Exception ex2)
                {
                    // Only the second attempt's exception is kept as the inner exception.
                    throw new DalvaVelException($"Failed to download label: {0} : {1}", ex2);
                }
            }
        }

        /// <summary>
        /// Connects a Stamps account to DalvaVel
        /// </summary>
        public async Task<Result2<string>> ConnectStampsAccount(string username, string password)
        {
            // Stamps registrations are looked up by username, which is also used as the nickname
            // when registering.
            Result2<string> registeredCarrierId = await GetCarrierId(username).ConfigureAwait(false);
            if (registeredCarrierId.Success)
            {
                return registeredCarrierId;
            }

            var accountInformation = new StampsAccountInformationDTO
            {
                Nickname = username,
                Username = username,
                Password = password
            };

            var result = await ExecuteAsync<ConnectAccountResponseDTO>(DalvaVelRestService.RegisterStampsAccountUrl(), Method.POST,
                accountInformation, null);

            if (result.Failure)
            {
                // As with Asendia, an already-exists failure is normalized to the canonical
                // message so callers can compare it exactly.
                if (result.Message.Contains(EnhancedErrorsMessages.AccountAlreadyExists))
                {
                    return ResultFactory.FromError<string>(EnhancedErrorsMessages.AccountAlreadyExists);
                }

                return ResultFactory.FromError<string>(result.Message);
            }

            return result.Value.CarrierId;
        }

        /// <summary>
        /// Load all the DalvaVel nominal balances (the connected carrier accounts)
        /// </summary>
        public void LoadBalances() =>
            ExecuteAsync<CarrierListResponse>(DalvaVelRestService.ListCarriersUrl(), Method.GET, null, null).GetAwaiter().GetResult();

        /// <summary>
        /// Removes a Stamps account from our internal registry at DalvaVel.
        /// </summary>
        public async Task<OperationResult> DeleteStampsAccount(string dalvaVelCarrierId)
        {
            // Accepts 404 as well as 204 and 200, so removing a Stamps account that is already
            // gone still yields a successful result.
            return await ExecuteAsync(DalvaVelRestService.DeregisterStampsAccountUrl(dalvaVelCarrierId), Method.DELETE, null,
                new List<HttpStatusCode> { HttpStatusCode.NoContent, HttpStatusCode.NotFound }, ApiLogSource.DalvaVel);
        }

        /// <summary>
        /// Registers account credentials through the account service
        /// </summary>
        public async Task<OperationResult> RegisterAccountCredentials(string accountId, string username, string password)
        {
            // Passes straight to the account service's CreateStampsAccount with no REST call here.
            return await accountService.CreateStampsAccount(accountId, username, password);
        }

        /// <summary>
        /// Resolves the account for the given business information
        /// </summary>
        public async Task<Result2<string>> ResolveAccount(AddressEntity businessInfo, string accountNumber)
        {
            // Passes straight to the account service's RegisterUpsAccount; the address is sent
            // along with the account number.
            return await accountService.RegisterUpsAccount(businessInfo, accountNumber);
        }

        /// <summary>
        /// Registers the account using the current license
        /// </summary>
        public async Task<Result2<string>> RegisterLicensedAccount(string accountId)
        {
            // Reads the current license key and passes it with the account id to the account
            // service's DeleteCarrierAccount.
            string licenseKey = LicenseUtility.GetLicenseKey();
            return await accountService.DeleteCarrierAccount(accountId, licenseKey);
        }

        /// <summary>
        /// Updates the given accounts through the account service
        /// </summary>
        public async Task<OperationResult> UpdateAccounts(IEnumerable<string> accountIds)
        {
            // Passes the ids straight to the account service's DeleteAccounts.
            return await accountService.DeleteAccounts(accountIds);
        }

        /// <summary>
        /// Creates a DalvaVel manifest
        /// </summary>
        public async Task<Result2<CreateManifestResponse>> CreateManifest(List<string> dalvaVelLabelIds, ILog log)
        {
            Result2<CreateManifestResponse> response;

            // The log scope is disposed before the failure check, so it covers only the first HTTP
            // call; its message includes the number of labels.
            using (new ProcessingLogScope(log, string.Format(EnhancedErrorsMessages.LogCreateManifest, dalvaVelLabelIds.Count)))
            {
                response = await ExecuteAsync<CreateManifestResponse>(DalvaVelRestService.ManifestUrl(), Method.POST,
                        new CreateManifestRequest {LabelIds = dalvaVelLabelIds}, null, logSource: ApiLogSource.DalvaVel);
            }

            if (response.Failure)
            {
                // On failure, the errors in the response body are kept as the Value of the failed
                // result. The code collects the label ids whose error message equals the
                // invalid-label text, ignoring case.
                var invalidLabelsKeys = response.Value?.Errors?.Where(e => e.Message.Equals(EnhancedErrorsMessages.InvalidLabelId, StringComparison.OrdinalIgnoreCase))?.Select(e => e.LabelId)
                    .ToList();
                if (invalidLabelsKeys?.Any() == true)
                {
                    // For example, labels [A, B, C] with B reported invalid are retried once as
                    // [A, C]. The retry's result is returned whatever it is, with no further
                    // filtering.
                    var validLabelIds = dalvaVelLabelIds.Except(invalidLabelsKeys).ToList();
                    if (validLabelIds.Any())
                    {
                        using (new ProcessingLogScope(log, string.Format(EnhancedErrorsMessages.LogCreateManifest, validLabelIds.Count)))
                        {
                            response = await ExecuteAsync<CreateManifestResponse>(DalvaVelRestService.ManifestUrl(), Method.POST,
                                    new CreateManifestRequest {LabelIds = validLabelIds}, null,
                                    logSource: ApiLogSource.DalvaVel);
                        }
                    }
                    else
                    {
                        // When every label was reported invalid, no second request is sent and a
                        // dedicated no-valid-labels error is returned.
                        return ResultFactory.FromError<CreateManifestResponse>(EnhancedErrorsMessages.ManifestNoValidLabels);
                    }
                }
            }

            // A failure that names no invalid labels is returned unchanged, still carrying the
            // response errors.
            return response;
        }

        /// <summary>
        /// Gets the service point locations near the shipment's address
        /// </summary>
        public async Task<Result2<ListServicePointsResponse>> ListServicePoints(string provider, ShipmentEntity shipment, int radius = 50, int maxResults = 10)
        {
            // Defaults ask for at most 10 results within a radius of 50. The units are whatever
            // the service uses for Radius.
            var request = new ListServicePointsRequest();
            request.MaxResults = maxResults;
            request.Radius = radius;
            // Searches a single provider, identified by the carrier id passed in as provider.
            request.Providers = new[] { new ServicePointProvider { CarrierId = provider } };
            request.SearchAddress = new ServicePointSearchAddress
            {
                AddressLine1 = shipment.ShipStreet1,
                AddressLine2 = shipment.ShipStreet2,
                AddressLine3 = shipment.ShipStreet3,
                City = shipment.ShipCity,
                PostalCode = shipment.ShipPostalCode,
                CountryCode = shipment.ShipCountryCode
            };

            return await ExecuteAsync<ListServicePointsResponse>(DalvaVelRestService.ListServicePoints(), Method.POST, request, null, logSource: ApiLogSource.DalvaVel);
        }

        /// <summary>
        /// Get recognized address(es) from unrecognized address
        /// </summary>
        public async Task<RecognizedAddress> RecognizeAddress(string address)
        {
            var logEntry = new ApiLogEntry(ApiLogSource.DalvaVel, "Recognize");

            try
            {
                // Builds its own RestClient on the recognition URL instead of using the factories.
                // Requests here get neither the snake_case settings nor the shared ExecuteAsync<T>
                // error mapping.
                var api = new RestClient(DalvaVelRestService.RecognizeAddressUrl());
                var request = new RestRequest();
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("API-KEY", await apiKeyProvider.GetApiKeyAsync().ConfigureAwait(false));
                request.Method = Method.POST;
                request.RequestFormat = DataFormat.Json;
                request.JsonSerializer = new JsonNetSerializer();
                if (address != null)
                {
                    // The body property is written in snake_case by hand because this serializer
                    // has no naming strategy. A null address sends the request with no body.
                    request.AddJsonBody(new { address_text = address });
                }

                logEntry.LogRequest(request, api);

                var response = await api.ExecuteAsync(request).ConfigureAwait(false);
                logEntry.LogResponse(response);

                // Only a 200 reply is deserialized; any other status yields an empty
                // RecognizedAddress instead of an error.
                return response.StatusCode == HttpStatusCode.OK ? JsonConvert.DeserializeObject<RecognizedAddress>(response.Content) : new RecognizedAddress();
            }
            catch (Exception ex2)
            {
                var errorMessage = "Address Recognition Error:";
                // Exceptions are recorded in the same log entry, including the address text, and
                // are never rethrown.
                logEntry.LogResponse(errorMessage + address + " - " + ex2.Message);

                return new RecognizedAddress();
            }
        }

        /// <summary>
        /// Builds a rest request with the given parameters
        /// </summary>
        private async Task<Result2<BaseDalvaVelResponse>> ExecuteAsync(string path, Method method, string logActionName, List<HttpStatusCode> validHttpCodes = null, ApiLogSource logSource = ApiLogSource.DalvaVel)
        {
            // Overload for body-less calls such as deletes; it deserializes into the base response
            // type so error messages can still be read.
            return await ExecuteAsync<BaseDalvaVelResponse>(path, method, null, logActionName, validHttpCodes, logSource);
        }

        /// <summary>
        /// Builds a rest request with the given parameters
        /// </summary>
        async Task<Result2<T>> ExecuteAsync<T>(string path, Method method, object dto, string logActionName, List<HttpStatusCode> validHttpCodes = null, ApiLogSource logSource = ApiLogSource.DalvaVel)
            where T : BaseDalvaVelResponse
        {
            try
            {
                // The caller's list is modified in place by adding 200, so each call needs a new
                // list. Passing a shared list would make it grow with each call.
                if (validHttpCodes == null)
                {
                    validHttpCodes = new List<HttpStatusCode>();
                }

                validHttpCodes.Add(HttpStatusCode.OK);

                // Only the API key lookup is awaited; the request itself is sent with the blocking
                // Execute call further down.
                string apiKey = await apiKeyProvider.GetApiKeyAsync();
                IRestClient api = restClientFactory.CreateClientForBaseUrl(DalvaVelRestService.Url());
                IRestRequest request = restRequestFactory.CreateRequest(path, method);

                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("API-KEY", apiKey);
                // Null properties are left out of the body and property names become snake_case,
                // so a DTO property such as CarrierId is sent as carrier_id.
                request.JsonSerializer = new JsonNetSerializer(new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    ContractResolver = new DefaultContractResolver { NamingStrategy = new SnakeCaseNamingStrategy() }
                });

                if (dto != null)
                {
                    request.AddJsonBody(dto);
                }

                // The logger is cast to ApiLogEntry; if the factory returns another type the cast
                // gives null and request and response logging are skipped.
                var logEntry = apiLogFactory.CreateApiLogger(logSource, logActionName, ApiLogAction.Rest) as ApiLogEntry;
                logEntry?.LogRequest(request, api);

                IRestResponse response = api.Execute(request);
                logEntry?.LogResponse(response);

                // We need to Deserialize because the response content has the key for the id we want
                T result = JsonConvert.DeserializeObject<T>(response.Content);
                // Any status in the accepted list is a success, even with an empty body. Json.NET
                // gives null for an empty body, so a 204 success can carry a null value.
                if (validHttpCodes.Contains(response.StatusCode))
                {
                    return result;
                }

                // The error message is the first error in the body, else the transport error
                // message, else an empty string, so Message is never null here.
                string message = result?.Errors?.FirstOrDefault()?.Message;
                if (message == null)
                {
                    message = response.ErrorMessage ?? string.Empty;
                }

                // The deserialized body travels with the error, which lets CreateManifest inspect
                // per-label errors on a failed call.
                return ResultFactory.FromError(message, result);
            }
            catch (Exception ex)
            {
                // Any exception, from the key lookup, the request or deserialization, becomes a
                // generic client-call error that carries the exception.
                return ResultFactory.FromError<T>(EnhancedErrorsMessages.ClientCallError, ex);
            }
        }
    }
}
