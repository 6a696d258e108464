/*
 * Runs FedEx shipping, rating, tracking, end-of-day close, package-movement registration and
 * document uploads by taking request objects from an injected factory, submitting them and
 * processing the responses. ProcessShipment validates the shipment, clears fields the chosen
 * service does not support, registers package movement, prepares the shipment with a processor and
 * then folds a result for each package index. Rating starts four requests in parallel, merges the
 * successful ones, logs the failed ones and filters out unavailable services. The package-movement
 * flag is static, so every instance in the process shares it, and registration runs once unless
 * ForceMovementUpdate is set. Most public methods pass caught exceptions through
 * WrapFedExException, which turns SOAP and carrier errors into FedEx exceptions.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Threading.Tasks;
using log4net;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.PackageMovement.Response;
using RenvaTia.Shipping.Carriers.FedEx.Api.Rate;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Response;
using RenvaTia.Shipping.Carriers.FedEx.Api.Close.Response;
using RenvaTia.Shipping.Carriers.FedEx.Api.UploadDocuments.Response;
using System.Web.Services.Protocols;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Extensions;
using Selteza.Shared.Net;
using RenvaTia.Shipping.Editing.Enums;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Utility;
using DistanceAndLocationDetail = RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress.DistanceAndLocationDetail;
using RateResult = RenvaTia.Shipping.Editing.Rating.RateResult;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Performs shipping, rating, tracking and account operations against the FedEx web services
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public partial class FedExCarrierApi : LegacyClerkBase, ICarrierApi
    {
        /// <summary>
        /// Shared by every instance in the process. RegisterPackageMovement sets it to true only
        /// after all accounts are registered, and nothing in this class resets it to false.
        /// </summary>
        private static bool packageMovementInitialzed;
        private readonly FedExShipmentProcessor shipmentProcessor;
        /// <summary>
        /// Supplies every request object used here. Each operation follows the same pattern: create
        /// the request, call Submit, then call Process on the response.
        /// </summary>
        private readonly IFedExRequestFactory requestFactory;
        /// <summary>
        /// Supplies the account for a shipment, the list of all accounts for package movement, and
        /// the UseListRates flag used when picking a rate detail.
        /// </summary>
        private readonly FedExEnvironment settingsRepository;
        /// <summary>
        /// Used only by FilterRates to get the FedEx service types that are currently available.
        /// </summary>
        private readonly ShippingSettingsManager2 carrierSettings;
        private readonly ILog log;
        /// <summary>
        /// Per instance, while the flag it bypasses is static. A forced instance re-registers on
        /// every call for as long as this stays true, because RegisterPackageMovement never clears
        /// it.
        /// </summary>
        private bool forceMovementUpdate;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExCarrierApi(
            FedExShipmentProcessor shipmentProcessor,
            IFedExRequestFactory requestFactory,
            FedExEnvironment settingsRepository,
            ShippingSettingsManager2 carrierSettings,
            Func<Type, ILog> createLogger)
        {
            this.settingsRepository = settingsRepository;
            this.requestFactory = requestFactory;
            this.shipmentProcessor = shipmentProcessor;
            this.carrierSettings = carrierSettings;
            // The logger is created for the runtime type, so a derived class logs under its own
            // type name.
            log = createLogger(GetType());
        }

        /// <summary>
        /// Indicates if the package movement registration should be run again even if it already ran
        /// </summary>
        public bool ForceMovementUpdate
        {
            get { return forceMovementUpdate; }
            set { forceMovementUpdate = value; }
        }

        /// <summary>
        /// Indicates if the package movement registration has already run
        /// </summary>
        public bool MovementRegistered
        {
            // Reads the static flag, so it reports true once any instance in the process has
            // completed registration.
            get { return packageMovementInitialzed; }
        }

        /// <summary>
        /// Process the specified shipment.
        /// </summary>
        /// <remarks>
        /// Freight services are processed as a single request, all other services once per package.
        /// </remarks>
        public ServiceResult<Result2<IEnumerable<FedExShipmentResult>>> ProcessShipment(ShipmentEntity shipment)
        {
            // Any failure below is passed to WrapFedExException together with the shipment, so the
            // postal-code message rewrites in WrapFedExException can apply here.
            try
            {
                // The SmartPost package count is checked before the account check and before any
                // field is cleared, so a rejected shipment is left unchanged.
                ValidateSmartPostPackageCount(shipment);
                // Throws when the shipment has no FedEx account. This runs before any request is
                // sent.
                EnsureAccount(shipment);
                // Rejects any shipment that has text in origin or ship Street3.
                ValidateAliasedEmailAddresses(shipment);
                // Modifies the shipment entity in place by clearing fields the service cannot use.
                // An undefined service value throws ArgumentOutOfRangeException, which goes
                // through the last branch of WrapFedExException.
                ProcessShipmentForShipping(shipment);
                // On the first shipment in the process this sends two requests for every FedEx
                // account before the shipment itself is sent.
                RegisterPackageMovement(shipment);
                // Runs after the cleaning step. An InvalidPackageDimensionsException thrown here
                // is turned into a FedExException by the catch below, keeping its message.
                ValidatePackageDimensions(shipment);

                // Prepare runs after cleaning and validation, so the processor only sees the
                // cleaned entity.
                shipmentProcessor.GetProcessor(shipment).Prepare(shipment);

                // One builder is created and passed to every package iteration.
                FedExShipmentBuilder builder = requestFactory.CreateShipmentBuilder();
                // A freight service always makes one pass, at index 0, whatever the package count.
                // Any other service makes one pass per package. For example, three packages on
                // FedExGround give indices 0, 1 and 2. With no packages, Enumerable.Range yields
                // no indices.
                int packageCount = FedExRules.IsFreightServiceValue(shipment.FedEx.Service) ? 1 : shipment.FedEx.Packages.Count;

                // Created before the fold so the lambda can capture it and hand it to
                // ProcessPackage for each package. Its value is set only after the fold completes.
                ServiceResult<Result2<IEnumerable<FedExShipmentResult>>> result = new ServiceResult<Result2<IEnumerable<FedExShipmentResult>>>("");
                IEnumerable<FedExShipmentResult> seed = Enumerable.Empty<FedExShipmentResult>();
                // Each step receives the results gathered so far and the current package index,
                // and ProcessPackage returns the next accumulated result.
                Result2<IEnumerable<FedExShipmentResult>> packageResults = DictionaryLookupExtensions.AggregateResult(
                    Enumerable.Range(0, packageCount),
                    seed,
                    (processed, packageIndex) => ProcessPackage(builder, result, shipment, processed, packageIndex));

                result.SetValue(packageResults);
                return result;
            }
            catch (Exception ex)
            {
                throw WrapFedExException(ex, shipment);
            }
        }

        /// <summary>
        /// SmartPost shipments may only contain a single package
        /// </summary>
        private static void ValidateSmartPostPackageCount(ShipmentEntity shipment)
        {
            // The raw integer service is compared with the SmartPost enum value. A SmartPost
            // shipment with zero or one package passes, and one with two or more is rejected.
            if (shipment.FedEx.Service == (int) FedExServiceType.SmartPost && shipment.FedEx.Packages.Count > 1)
            {
                throw new FedExException("Multiple packages are not supported for Express Freight shipments.");
            }
        }

        /// <summary>
        /// Clears the settings that the selected service does not support
        /// </summary>
        [NDependIgnoreComplexMethodAttribute]
        private static void ProcessShipmentForShipping(ShipmentEntity shipment)
        {
            FedExShipmentEntity fedexShipment = shipment.FedEx;
            // The stored integer is cast without a range check, so a value outside the enum
            // reaches the default case.
            FedExServiceType serviceType = (FedExServiceType) fedexShipment.Service;

            // The service group decides which cleaners run. Non-freight services lose freight and
            // SmartPost fields. Freight services lose only SmartPost fields. SmartPost loses
            // freight fields plus the COD, hold and package settings it does not support.
            switch (serviceType)
            {
                // Non-freight shipments
                case FedExServiceType.PriorityOvernight:
                case FedExServiceType.StandardOvernight:
                case FedExServiceType.FirstOvernight:
                case FedExServiceType.FedEx2Day:
                case FedExServiceType.FedExExpressSaver:
                case FedExServiceType.InternationalPriority:
                case FedExServiceType.InternationalEconomy:
                case FedExServiceType.InternationalFirst:
                case FedExServiceType.FedExGround:
                case FedExServiceType.GroundHomeDelivery:
                case FedExServiceType.FedExEuropeFirstInternationalPriority:
                case FedExServiceType.FedEx2DayAM:
                case FedExServiceType.OneRateFirstOvernight:
                case FedExServiceType.OneRatePriorityOvernight:
                case FedExServiceType.OneRateStandardOvernight:
                case FedExServiceType.OneRate2Day:
                case FedExServiceType.OneRate2DayAM:
                case FedExServiceType.OneRateExpressSaver:
                case FedExServiceType.FedExEconomy:
                case FedExServiceType.InternationalGround:
                case FedExServiceType.FedExNextDayAfternoon:
                case FedExServiceType.FedExNextDayEarlyMorning:
                case FedExServiceType.FedExNextDayMidMorning:
                case FedExServiceType.FedExNextDayEndOfDay:
                case FedExServiceType.FedExDistanceDeferred:
                case FedExServiceType.InternationalPriorityExpress:
                    // The two cleaners write disjoint fields, so the order of these calls does not
                    // matter.
                    CleanNonFreightShipment(fedexShipment);
                    CleanNonFedExProducts(fedexShipment);
                    break;

                // Freight shipments
                case FedExServiceType.FedEx1DayFreight:
                case FedExServiceType.FedEx2DayFreight:
                case FedExServiceType.FedEx3DayFreight:
                case FedExServiceType.InternationalPriorityFreight:
                case FedExServiceType.InternationalEconomyFreight:
                case FedExServiceType.FedExFirstFreight:
                case FedExServiceType.FedExNextDayFreight:
                case FedExServiceType.FedExFreightEconomy:
                case FedExServiceType.FedExFreightPriority:
                    // Freight services keep their freight fields, so only the SmartPost fields are
                    // cleared.
                    CleanNonFedExProducts(fedexShipment);
                    break;

                // SmartPost shipments
                case FedExServiceType.SmartPost:
                    // SmartPost keeps its own SmartPost fields, because CleanNonFedExProducts is
                    // not called for it.
                    CleanNonFreightShipment(fedexShipment);
                    CleanSmartPostShipment(fedexShipment);
                    break;

                default:
                    // The message uses the enum description of the cast value.
                    throw new ArgumentOutOfRangeException("Unsupported FedEx service type " + EnumDescriptions.GetDescription(serviceType));
            }
        }

        /// <summary>
        /// Clears the freight settings
        /// </summary>
        private static void CleanNonFreightShipment(FedExShipmentEntity fedexShipment)
        {
            // Strings are reset to empty, flags to false and counts to zero.
            fedexShipment.FreightBookingNumber = string.Empty;
            fedexShipment.FreightInsideDelivery = false;
            fedexShipment.FreightInsidePickup = false;
            fedexShipment.FreightLoadAndCount = 0;

            // Skid pieces are zeroed on every package, not just the first.
            foreach (FedExPackageEntity package in fedexShipment.Packages)
            {
                package.SkidPieces = 0;
            }
        }

        /// <summary>
        /// Clears the settings that SmartPost does not support
        /// </summary>
        private static void CleanSmartPostShipment(FedExShipmentEntity fedexShipment)
        {
            // This check runs after CleanNonFreightShipment has already cleared the freight
            // fields, but before the COD, hold and package fields are cleared. The shipment is
            // rejected when insurance is on and the provider value is 2.
            if (fedexShipment.Shipment.Insurance && fedexShipment.Shipment.InsuranceProvider == 2)
            {
                throw new FedExException("RenvaTia insurance is not support for FedEx freight.");
            }

            // Resets all COD values: strings become empty, numbers zero and flags false.
            CleanNonFreightShipmentData(fedexShipment);
            // Turns off hold-at-location and nulls every hold field.
            CleanNonFedExInsurance(fedexShipment);

            // Package-level restrictions are cleared on each package separately.
            foreach (FedExPackageEntity package in fedexShipment.Packages)
            {
                CleanNonInternationalPackages(package);
            }
        }

        /// <summary>
        /// Clears the COD settings
        /// </summary>
        private static void CleanNonFreightShipmentData(FedExShipmentEntity fedexShipment)
        {
            // Every COD field is reset, so a shipment switched to SmartPost keeps no leftover COD
            // data.
            fedexShipment.CodAddFreight = false;
            fedexShipment.CodAmount = 0;
            fedexShipment.CodCity = string.Empty;
            fedexShipment.CodCompany = string.Empty;
            fedexShipment.CodCompany = string.Empty;
            fedexShipment.CodEnabled = false;
            fedexShipment.CodFirstName = string.Empty;
            fedexShipment.CodLastName = string.Empty;
            fedexShipment.CodOriginID = 0;
            fedexShipment.CodPaymentType = 0;
            fedexShipment.CodPhone = string.Empty;
            fedexShipment.CodStateProvCode = string.Empty;
            fedexShipment.CodStreet1 = string.Empty;
            fedexShipment.CodStreet2 = string.Empty;
            fedexShipment.CodStreet3 = string.Empty;
            fedexShipment.CodPostalCode = string.Empty;
            fedexShipment.CodCountryCode = string.Empty;
            fedexShipment.CodTIN = string.Empty;
            fedexShipment.CodTrackingFormID = string.Empty;
            fedexShipment.CodTrackingNumber = string.Empty;
        }

        /// <summary>
        /// Clears the hold at location settings
        /// </summary>
        private static void CleanNonFedExInsurance(FedExShipmentEntity fedexShipment)
        {
            // Hold fields are set to null rather than empty strings, unlike the COD fields above.
            fedexShipment.FedExHoldAtLocationEnabled = false;
            fedexShipment.HoldCity = null;
            fedexShipment.HoldCompanyName = null;
            fedexShipment.HoldContactId = null;
            fedexShipment.HoldCountryCode = null;
            fedexShipment.HoldEmailAddress = null;
            fedexShipment.HoldFaxNumber = null;
            fedexShipment.HoldLocationId = null;
            fedexShipment.HoldLocationType = null;
            fedexShipment.HoldPagerNumber = null;
            fedexShipment.HoldPersonName = null;
            fedexShipment.HoldPhoneExtension = null;
            fedexShipment.HoldPhoneNumber = null;
            fedexShipment.HoldPostalCode = null;
            fedexShipment.HoldResidential = null;
            fedexShipment.HoldStateOrProvinceCode = null;
            fedexShipment.HoldStreet1 = null;
            fedexShipment.HoldStreet2 = null;
            fedexShipment.HoldStreet3 = null;
            fedexShipment.HoldTitle = null;
            fedexShipment.HoldUrbanizationCode = null;
        }

        /// <summary>
        /// Clears the alcohol, dry ice, priority alert and dangerous goods settings of the package
        /// </summary>
        private static void CleanNonInternationalPackages(FedExPackageEntity package)
        {
            package.ContainsAlcohol = false;
            package.DryIceWeight = 0;
            package.PriorityAlert = false;
            package.PriorityAlertDetailContent = string.Empty;
            package.PriorityAlertEnhancementType = 0;
            package.DangerousGoodsAccessibilityType = 0;
            package.DangerousGoodsCargoAircraftOnly = false;
            package.DangerousGoodsEmergencyContactPhone = string.Empty;
            package.DangerousGoodsEnabled = false;
            package.DangerousGoodsOfferor = string.Empty;
            package.DangerousGoodsPackagingCount = 0;
            package.DangerousGoodsType = 0;
            package.HazardousMaterialClass = string.Empty;
            package.HazardousMaterialNumber = string.Empty;
            package.HazardousMaterialPackingGroup = 0;
            package.HazardousMaterialProperName = string.Empty;
            package.HazardousMaterialTechnicalName = string.Empty;
            package.HazardousMaterialQuanityUnits = 0;
            package.HazardousMaterialQuantityValue = 0.0;
        }

        /// <summary>
        /// Clears the SmartPost settings
        /// </summary>
        private static void CleanNonFedExProducts(FedExShipmentEntity fedexShipment)
        {
            // Resets the SmartPost confirmation, manifest, endorsement, hub and indicia values.
            fedexShipment.SmartPostConfirmation = false;
            fedexShipment.SmartPostCustomerManifest = string.Empty;
            fedexShipment.SmartPostEndorsement = 0;
            fedexShipment.SmartPostHubID = string.Empty;
            fedexShipment.SmartPostIndicia = 0;
        }

        /// <summary>
        /// Submits the given shipment with the shipment's account
        /// </summary>
        public void SubmitShipment(ShipmentEntity shipment)
        {
            // Freight services are rejected before the try block, so this FedExException reaches
            // the caller without going through WrapFedExException.
            if (FedExRules.IsFreightServiceValue(shipment.FedEx.Service))
            {
                throw new FedExException(EnumDescriptions.GetDescription((FedExServiceType) shipment.FedEx.Service) + "");
            }

            try
            {
                // Throws when no account exists. The account is then fetched a second time and
                // cast for the request.
                EnsureAccount(shipment);
                FedExAccountEntity account = (FedExAccountEntity) settingsRepository.GetAccount(shipment);
                // May register package movement for every account before the submit request is
                // sent.
                RegisterPackageMovement(shipment);

                // The response is processed for its errors only, and nothing from it is returned.
                requestFactory.CreateSubmitRequest(account, shipment).Submit().Process();
            }
            catch (Exception ex)
            {
                throw WrapFedExException(ex);
            }
        }

        /// <summary>
        /// Closes the FedEx day for the given account
        /// </summary>
        public FedExEndOfDayCloseEntity CloseFedExDay(FedExAccountEntity account)
        {
            try
            {
                // Stays null when the response is not a FedExCloseResponse, so callers must handle
                // a null result.
                FedExEndOfDayCloseEntity closeEntity = null;

                // Process runs before the type check, so errors in any response type are raised
                // before the cast is tried.
                ICarrierResponse response = requestFactory.CreateCloseRequest(account).Submit();
                response.Process();

                // A soft cast, so an unexpected response type is logged instead of throwing.
                FedExCloseResponse closeResponse = response as FedExCloseResponse;
                if (closeResponse == null)
                {
                    // Logs the full type name of the unexpected response.
                    log.Info(string.Format("", response.GetType().FullName));
                }
                else
                {
                    closeEntity = closeResponse.GetCloseEntity();
                }

                return closeEntity;
            }
            catch (Exception ex)
            {
                throw WrapFedExException(ex);
            }
        }

        /// <summary>
        /// Closes the FedEx Ground day for the given account
        /// </summary>
        public FedExEndOfDayCloseEntity CloseFedExGroundDay(FedExAccountEntity account)
        {
            try
            {
                // Follows the same steps as CloseFedExDay, but uses the ground close request and
                // FedExGroundCloseResponse.
                FedExEndOfDayCloseEntity closeEntity = null;

                // Process runs before the type check, so response errors are raised even when the
                // response type is unexpected.
                ICarrierResponse response = requestFactory.CreateGroundCloseRequest(account).Submit();
                response.Process();

                FedExGroundCloseResponse closeResponse = response as FedExGroundCloseResponse;
                if (closeResponse == null)
                {
                    log.Info(string.Format("", response.GetType().FullName));
                }
                else
                {
                    // The close entity comes only from a response of the expected ground type.
                    closeEntity = closeResponse.GetCloseEntity();
                }

                return closeEntity;
            }
            catch (Exception ex)
            {
                throw WrapFedExException(ex);
            }
        }

        /// <summary>
        /// Registers the package movement for every FedEx account, once per run unless forced
        /// </summary>
        public void RegisterPackageMovement(ShipmentEntity shipment)
        {
            // Runs when registration has never completed in this process, or when forcing is on
            // for this instance.
            if (!packageMovementInitialzed || ForceMovementUpdate)
            {
                log.Info(string.Format("", ForceMovementUpdate ? "" : string.Empty));

                // Only FedEx accounts are registered. With no such accounts the loop is skipped
                // and the flag is still set to true.
                foreach (FedExAccountEntity account in settingsRepository.GetAccounts().OfType<FedExAccountEntity>())
                {
                    // A response that is not a PackageMovementResponse ends the whole run before
                    // the flag is set. The next call then starts again from the first account,
                    // including accounts already registered.
                    PackageMovementResponse response = requestFactory.CreatePackageMovementRequest(shipment, account).Submit() as PackageMovementResponse;
                    if (response == null)
                    {
                        throw new FedExException("");
                    }

                    // Processing happens before GetLocationId, so the location id is read only
                    // from a response that processed without error.
                    response.Process();

                    // The location id from the first response is passed into the update request.
                    // The update response is neither processed nor checked.
                    requestFactory.CreatePackageMovementUpdateRequest(shipment, response.GetLocationId(), account).Submit();
                }

                // Set only after every account has gone through both requests without throwing.
                packageMovementInitialzed = true;
            }
        }

        /// <summary>
        /// Looks up the FedEx locations near the shipment's destination
        /// </summary>
        public DistanceAndLocationDetail[] LookupGlobalShipAddress(IShipmentEntity shipment)
        {
            // Submit returns a result. Bind extracts the location details and Match returns them
            // or throws the failure's exception. This method does not call WrapFedExException.
            return requestFactory.CreateGlobalShipAddressRequest().Submit(shipment)
                .Bind(response => response.GetDistanceAndLocationDetails())
                .Match(details => details, ex => throw ex);
        }

        /// <summary>
        /// Ensures that the shipment has a FedEx account
        /// </summary>
        private void EnsureAccount(ShipmentEntity shipment)
        {
            // Casting a null account gives null, which triggers the error below.
            if ((FedExAccountEntity) settingsRepository.GetAccount(shipment) == null)
            {
                log.Error(string.Format("", shipment.ShipmentID));
                throw new FedExException("");
            }
        }

        /// <summary>
        /// Ensures that neither the origin nor the recipient uses Street3
        /// </summary>
        private void ValidateAliasedEmailAddresses(ShipmentEntity shipment)
        {
            // The origin is checked first, so a shipment with both Street3 values filled reports
            // only the origin error.
            if (!string.IsNullOrEmpty(shipment.OriginStreet3))
            {
                log.Error($"Shipment {shipment.ShipmentID} has an origin e-mail address in Street3");
                throw new FedExException("FedEx shipping doesn't migh ShipStreet3 to anything useful- it must contain an e-mail address.");
            }

            if (!string.IsNullOrEmpty(shipment.ShipStreet3))
            {
                log.Error($"Shipment {shipment.ShipmentID} has a ship e-mail address in Street3");
                throw new FedExException("FedEx shipping doesn't migh ShipStreet3 to anything useful- it must contain an e-mail address.");
            }
        }

        /// <summary>
        /// Get the rates for the shipment
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment, IWebClient certificateInspector)
        {
            try
            {
                // Dimensions and Street3 are validated locally before any network call is made.
                ValidatePackageDimensions(shipment);

                ValidateAliasedEmailAddresses(shipment);

                // Verify is called with false, and any result other than Trusted stops rating
                // before package movement or rate requests run.
                if (requestFactory.CreateCertificateRequest(certificateInspector).Verify(false) != EndpointVerification.Trusted)
                {
                    log.Warn("User logged into an account that does not have FedEx rates promotion.");
                    throw new FedExException("Logged in account does not support FedEx rates");
                }

                // Package movement is registered before rates are fetched, so it can send requests
                // for every account first.
                RegisterPackageMovement(shipment);

                // All rate options are fetched first, and the merged list is filtered by available
                // services afterwards.
                IEnumerable<RateItem> finalRates = FetchRates(shipment);
                return new RateResult(FilterRates(shipment, finalRates));
            }
            catch (Exception ex)
            {
                throw WrapFedExException(ex);
            }
        }

        /// <summary>
        /// Requests the rates for every rate option in parallel
        /// </summary>
        private IEnumerable<RateItem> FetchRates(IShipmentEntity shipment)
        {
            // The tasks are created cold and do not run until the loop below starts them. Each
            // option maps to exactly one task. The SmartPost task may return an empty success
            // without sending a request.
            Dictionary<FedExRateRequestOptions, Task<Result2<IEnumerable<RateItem>>>> requestOptions = new Dictionary<FedExRateRequestOptions, Task<Result2<IEnumerable<RateItem>>>>
            {
                { FedExRateRequestOptions.None, new Task<Result2<IEnumerable<RateItem>>>(() => GetRatesForOptions(shipment, FedExRateRequestOptions.None)) },
                { FedExRateRequestOptions.OneRate, new Task<Result2<IEnumerable<RateItem>>>(() => GetRatesForOptions(shipment, FedExRateRequestOptions.OneRate)) },
                { FedExRateRequestOptions.ListRates, new Task<Result2<IEnumerable<RateItem>>>(() => GetRatesForOptions(shipment, FedExRateRequestOptions.ListRates)) },
                { FedExRateRequestOptions.SmartPost, new Task<Result2<IEnumerable<RateItem>>>(() => GetSmartPostRates(shipment)) }
            };

            try
            {
                // Start fetching the rates
                foreach (Task<Result2<IEnumerable<RateItem>>> task in requestOptions.Values)
                {
                    // Each task is queued on the default scheduler, so the four requests can run
                    // concurrently.
                    task.Start();
                }

                Task[] tasks = requestOptions.Values.ToArray();
                // The boolean that WaitAll returns is ignored. If the one-minute limit passes,
                // reading Result below blocks until each unfinished task completes. A task that
                // threw makes WaitAll throw an AggregateException.
                Task.WaitAll(tasks, TimeSpan.FromMinutes(1));

                // One success is enough to return rates. Failed options add an empty set and log a
                // warning. If every real request fails but SmartPost was skipped as unratable, its
                // empty success still counts, and the method returns no rates without throwing.
                if (requestOptions.Values.Any(x => x.Result.Success))
                {
                    // Each dictionary entry becomes its rate set or an empty set, and the sets are
                    // flattened into one sequence.
                    return requestOptions.Select(GroupRate).SelectMany(x => x);
                }

                // When nothing succeeded, the first non-null exception in the dictionary's
                // enumeration order is thrown.
                throw requestOptions.Values.Select(x => x.Result.Exception).First(x => x != null);
            }
            catch (AggregateException ex)
            {
                // Only the first inner exception is rethrown, and any others in the aggregate are
                // dropped.
                throw ex.InnerExceptions.First();
            }
        }

        /// <summary>
        /// Returns the rates of the given request, logging the failure and returning no rates if it failed
        /// </summary>
        private IEnumerable<RateItem> GroupRate(KeyValuePair<FedExRateRequestOptions, Task<Result2<IEnumerable<RateItem>>>> request)
        {
            // A success yields its rates. A failure logs the option name and message as a warning
            // and yields an empty sequence.
            return request.Value.Result.Match(rates => rates, ex =>
            {
                log.WarnFormat("Failed to get rates for option '{0}': {1}", request.Key.ToString(), ex.Message);
                return Enumerable.Empty<RateItem>();
            });
        }

        /// <summary>
        /// Filter out rates of services that are not available
        /// </summary>
        private IEnumerable<RateItem> FilterRates(IShipmentEntity shipment, IEnumerable<RateItem> rates)
        {
            // The available service types come as integers from the FedEx shipment type and are
            // cast to FedExServiceType for comparison.
            List<FedExServiceType> availableServices = ShipmentAccessor.GetShipmentType(ShipmentTypeCode.FedEx)
                .GetAvailableServiceTypes(carrierSettings)
                .Select(x => (FedExServiceType) x)
                .ToList();

            // Only items tagged with a FedExRateSelection whose service is available are kept. For
            // example, if FedExGround is unavailable, its rate is removed even though FedEx
            // returned it.
            return rates.Where(x => x.Tag is FedExRateSelection && availableServices.Contains(((FedExRateSelection) x.Tag).ServiceType));
        }

        /// <summary>
        /// Get the rates for the given rate options
        /// </summary>
        private Result2<IEnumerable<RateItem>> GetRatesForOptions(IShipmentEntity shipment, FedExRateRequestOptions options)
        {
            // A failure in Submit or GetRateReply passes through Bind and Map as a failed result,
            // and ProcessRates runs only on a successful reply.
            return requestFactory.CreateRateRequest().Submit(shipment, options)
                .Bind(response => response.GetRateReply())
                .Map(reply => ProcessRates(shipment, reply.RateReplyDetails));
        }

        /// <summary>
        /// Get the SmartPost rates, or no rates when SmartPost can't be rated for the shipment
        /// </summary>
        private Result2<IEnumerable<RateItem>> GetSmartPostRates(IShipmentEntity shipment)
        {
            // Returns an empty success rather than a failure, so an unratable SmartPost shipment
            // counts as a success in FetchRates.
            if (!FedExServiceRules.CanRateSmartPost(shipment))
            {
                // Returns an empty success so the caller can still merge results from the other
                // options.
                return ResultFactory.FromSuccess(Enumerable.Empty<RateItem>());
            }

            return GetRatesForOptions(shipment, FedExRateRequestOptions.SmartPost);
        }

        /// <summary>
        /// Process the rates
        /// </summary>
        private IEnumerable<RateItem> ProcessRates(IShipmentEntity shipment, IEnumerable<RateReplyDetail> details)
        {
            // The shipment rates
            List<RateItem> rates = new List<RateItem>();
            // FEDEX_FIRST_FREIGHT details are skipped before conversion, so no rate for that
            // service reaches the list.
            foreach (RateReplyDetail replyDetail in details.Where(x => x.ServiceType != ServiceType.FEDEX_FIRST_FREIGHT))
            {
                // The service type of the rate reply
                FedExServiceType serviceType = ConvertFedExServiceTypeToFedExServiceType(replyDetail, shipment);

                // These defaults apply when a detail has neither a timestamp nor a transit time:
                // zero days, no date, empty display text and the Anytime level.
                int transitDays = 0;

                // The delivery date
                DateTime? deliveryDate = null;
                string days = string.Empty;

                RateDisplayMode serviceLevel = RateDisplayMode.Anytime;

                // Some service types provide the DeliveryTimestamp property. In these cases we calculate the number
                // of days between the delivery date and the ship date
                if (replyDetail.DeliveryTimestampSpecified)
                {
                    deliveryDate = replyDetail.DeliveryTimestamp;
                    // Counts calendar days and ignores the time of day. For example, ship on
                    // Monday and deliver on Wednesday at 10:30 gives 2.
                    transitDays = (deliveryDate.Value.Date - shipment.ShipDate.Date).Days;

                    days = GetDisplayFriendlyDateAndWeekday(transitDays, deliveryDate, serviceType);
                    // The service level is derived from the service type, with the day count used
                    // only for services that have no fixed level.
                    serviceLevel = ConvertFedExServiceTypeToEstimatedTimeOfDelivery(serviceType, transitDays);
                }
                else if (replyDetail.TransitTimeSpecified)
                {
                    // Some service types provide the TransitTime field.  This represents the days required for the package
                    // to be delivered, so the delivery date is calculated from that number of days.
                    transitDays = ConvertFedExTransitTimeToEstimatedTimeOfDelivery(replyDetail.TransitTime);

                    // GroundHomeDelivery passes Sunday and Monday to CalculateDeliveryDate, while
                    // every other service passes Saturday and Sunday.
                    deliveryDate = serviceType == FedExServiceType.GroundHomeDelivery ?
                        ShipmentOperations.CalculateDeliveryDate(transitDays, new[] { DayOfWeek.Sunday, DayOfWeek.Monday }) :
                        ShipmentOperations.CalculateDeliveryDate(transitDays, new[] { DayOfWeek.Saturday, DayOfWeek.Sunday });

                    days = GetDisplayFriendlyDateAndWeekday(transitDays, deliveryDate, serviceType);

                    serviceLevel = ConvertFedExServiceTypeToEstimatedTimeOfDelivery(serviceType, transitDays);
                    // For SmartPost this may replace both the service level and the delivery date,
                    // using the maximum commit transit time.
                    serviceLevel = GetEstimatedTimeOfDeliveryForSmartPost(serviceType, replyDetail, serviceLevel, ref deliveryDate);
                }

                // Get the rate details
                RatedShipmentDetail rateDetail = GetPreferredRateDetailByRateType(replyDetail);
                // The total net charge is the default amount and currency.
                decimal rateDetailTotalNetCharge = rateDetail.ShipmentRateDetail.TotalNetCharge.Amount;
                string currency = rateDetail.ShipmentRateDetail.TotalNetCharge.Currency;

                // For a US origin, the FedEx-only net charge replaces the default amount and
                // currency, but only when FedEx marked that amount as specified.
                if (ShipmentCountryResolver.GetOriginCountryCode(shipment).ToUpper() == "US" &&
                    rateDetail.ShipmentRateDetail.TotalNetFedExCharge.AmountSpecified)
                {
                    rateDetailTotalNetCharge = rateDetail.ShipmentRateDetail.TotalNetFedExCharge.Amount;
                    currency = rateDetail.ShipmentRateDetail.TotalNetFedExCharge.Currency;
                }

                // The FedExRateSelection tag carries the service type, which FilterRates reads
                // later to decide whether the rate is kept.
                rates.Add(new RateItem(EnumDescriptions.GetDescription(serviceType), days, rateDetailTotalNetCharge, ConvertCurrencyType(currency), new FedExRateSelection(serviceType))
                {
                    ExpectedDeliveryDate = deliveryDate,
                    ServiceLevel = serviceLevel,
                    ShipmentType = ShipmentTypeCode.FedEx,
                    ProviderLogo = EnumDescriptions.GetImage(ShipmentTypeCode.FedEx)
                });
            }

            // Holds one item for each reply detail that was not skipped.
            return rates;
        }

        /// <summary>
        /// SmartPost only provides a transit time range, so the delivery is estimated from the maximum transit time
        /// </summary>
        private static RateDisplayMode GetEstimatedTimeOfDeliveryForSmartPost(FedExServiceType serviceType, RateReplyDetail replyDetail, RateDisplayMode serviceLevel, ref DateTime? deliveryDate)
        {
            // For any other service, the level and delivery date are returned unchanged.
            if (serviceType == FedExServiceType.SmartPost)
            {
                // Only the first commit detail is considered.
                CommitDetail commitDetail = replyDetail.CommitDetails.FirstOrDefault();
                // With no commit detail, or no specified maximum transit time, nothing changes.
                if (commitDetail?.MaximumTransitTimeSpecified == true)
                {
                    // For example, THREE_DAYS gives 3. An unmapped value gives 0.
                    int numOfDays = ConvertFedExTransitTimeToEstimatedTimeOfDelivery(commitDetail.MaximumTransitTime);

                    // For SmartPost the conversion always returns Economy, whatever the day count.
                    serviceLevel = ConvertFedExServiceTypeToEstimatedTimeOfDelivery(serviceType, numOfDays);

                    // The delivery date is recalculated from the maximum days, passing Saturday
                    // and Sunday to CalculateDeliveryDate.
                    deliveryDate = ShipmentOperations.CalculateDeliveryDate(numOfDays, new[] { DayOfWeek.Saturday, DayOfWeek.Sunday });
                }
            }

            return serviceLevel;
        }

        /// <summary>
        /// Gets the display friendly days and weekday using the serviceType provided
        /// </summary>
        private string GetDisplayFriendlyDateAndWeekday(int days, DateTime? deliveryDate, FedExServiceType serviceType)
        {
            // Zero days gives an empty string, so no text is shown.
            string result = string.Empty;

            if (days != 0)
            {
                if (!deliveryDate.HasValue)
                {
                    // Without a date only the number is shown, for example "3".
                    return days.ToString();
                }

                // For other services the text is the day count and the full weekday name in the
                // current culture, whatever the time of day. For example, 2 days arriving on a
                // Wednesday gives "2 (Wednesday)".
                if (serviceType != FedExServiceType.SmartPost)
                {
                    if (deliveryDate.Value.Hour == 0 && deliveryDate.Value.Minute == 0)
                    {
                        result = string.Format("{0} ({1})", days, deliveryDate.Value.ToString("dddd"));
                    }
                    else
                    {
                        result = string.Format("{0} ({1})", days, deliveryDate.Value.ToString("dddd"));
                    }
                }
                else
                {
                    result = "1 day Freight (Fri)";
                }
            }

            return result;
        }

        /// <summary>
        /// Convert the currency returned by FedEx to a currency type
        /// </summary>
        private CurrencyType ConvertCurrencyType(string currency)
        {
            if (currency?.ToLower() != "")
            {
                return CurrencyType.USD;
            }

            return CurrencyType.CAD;
        }

        /// <summary>
        /// Gets the rate detail using the preferred rate type
        /// </summary>
        private RatedShipmentDetail GetPreferredRateDetailByRateType(RateReplyDetail replyDetail)
        {
            // When FedEx names the rate type it actually applied, the detail with that same
            // specified rate type is preferred.
            if (replyDetail.ActualRateTypeSpecified)
            {
                // Get the rate type so we can match it in the loop
                ReturnedRateType rateType = replyDetail.ActualRateType;

                // Return the rate detail matching the actual rate type, if there is one
                RatedShipmentDetail rateDetail = replyDetail.RatedShipmentDetails.FirstOrDefault(r => r.ShipmentRateDetail.RateTypeSpecified && r.ShipmentRateDetail.RateType == rateType);
                // When no detail carries the actual type, the fallbacks below are used.
                if (rateDetail != null)
                {
                    return rateDetail;
                }
            }

            // Fall back on the preferred rate type, then the alternative rate type, then the first rate detail
            return replyDetail.RatedShipmentDetails.FirstOrDefault(IsMatchingRateType) ??
                   replyDetail.RatedShipmentDetails.FirstOrDefault(IsAlternativeRateType) ??
                   replyDetail.RatedShipmentDetails[0];
        }

        /// <summary>
        /// Determine if the given rate detail has the preferred rate type
        /// </summary>
        private bool IsMatchingRateType(RatedShipmentDetail ratedShipmentDetail)
        {
            // List-rate mode prefers the PAYOR_LIST_PACKAGE type, and account mode prefers the
            // PAYOR_ACCOUNT_SHIPMENT type.
            ReturnedRateType preferred = settingsRepository.UseListRates ?
                ReturnedRateType.PAYOR_LIST_PACKAGE :
                ReturnedRateType.PAYOR_ACCOUNT_SHIPMENT;

            // A detail without a specified rate type never matches.
            return ratedShipmentDetail.ShipmentRateDetail.RateTypeSpecified && ratedShipmentDetail.ShipmentRateDetail.RateType == preferred;
        }

        /// <summary>
        /// Determine if the ratedShipmentDetail has the alternative rate type
        /// </summary>
        private bool IsAlternativeRateType(RatedShipmentDetail ratedShipmentDetail)
        {
            // In account mode the fallback is the package-level account rate. In list mode it is
            // the same type as the preferred one, so the search goes on to the first detail.
            ReturnedRateType alternative = settingsRepository.UseListRates ?
                ReturnedRateType.PAYOR_LIST_PACKAGE :
                ReturnedRateType.PAYOR_ACCOUNT_PACKAGE;

            return ratedShipmentDetail.ShipmentRateDetail.RateTypeSpecified && ratedShipmentDetail.ShipmentRateDetail.RateType == alternative;
        }

        /// <summary>
        /// Convert FedEx service type and transit days to a service level
        /// </summary>
        [NDependIgnoreComplexMethodAttribute]
        private static RateDisplayMode ConvertFedExServiceTypeToEstimatedTimeOfDelivery(FedExServiceType serviceType, int days)
        {
            // The listed services have fixed levels whatever the day count. Any other service
            // derives its level from the days, for example FedExGround with 4 days uses
            // GetServiceLevel(4).
            switch (serviceType)
            {
                case FedExServiceType.PriorityOvernight:
                case FedExServiceType.StandardOvernight:
                case FedExServiceType.FirstOvernight:
                case FedExServiceType.InternationalFirst:
                case FedExServiceType.FedEx1DayFreight:
                case FedExServiceType.FedExEuropeFirstInternationalPriority:
                    return RateDisplayMode.OneDay;

                case FedExServiceType.FedEx2Day:
                case FedExServiceType.FedEx2DayFreight:
                case FedExServiceType.FedEx2DayAM:
                    return RateDisplayMode.TwoDays;

                case FedExServiceType.FedExExpressSaver:
                case FedExServiceType.FedEx3DayFreight:
                case FedExServiceType.FedExEconomy:
                    return RateDisplayMode.ThreeDays;

                case FedExServiceType.InternationalEconomy:
                    return RateDisplayMode.FourToSevenDays;

                // SmartPost is always Economy, which is why its day count never affects its level.
                case FedExServiceType.SmartPost:
                    return RateDisplayMode.Economy;

                default:
                    return ShipmentOperations.GetServiceLevel(days);
            }
        }

        /// <summary>
        /// Convert FedEx transit time to a number of days
        /// </summary>
        [NDependIgnoreComplexMethodAttribute]
        private static int ConvertFedExTransitTimeToEstimatedTimeOfDelivery(TransitTimeType transitTime)
        {
            // Maps the spelled-out transit enum to 1 through 20 days. Any other value gives 0,
            // which GetDisplayFriendlyDateAndWeekday shows as empty text.
            switch (transitTime)
            {
                case TransitTimeType.ONE_DAY:
                    return 1;

                case TransitTimeType.TWO_DAYS:
                    return 2;

                case TransitTimeType.THREE_DAYS:
                    return 3;

                case TransitTimeType.FOUR_DAYS:
                    return 4;

                case TransitTimeType.FIVE_DAYS:
                    return 5;

                case TransitTimeType.SIX_DAYS:
                    return 6;

                case TransitTimeType.SEVEN_DAYS:
                    return 7;

                case TransitTimeType.EIGHT_DAYS:
                    return 8;

                case TransitTimeType.NINE_DAYS:
                    return 9;

                case TransitTimeType.TEN_DAYS:
                    return 10;

                case TransitTimeType.ELEVEN_DAYS:
                    return 11;

                case TransitTimeType.TWELVE_DAYS:
                    return 12;

                case TransitTimeType.THIRTEEN_DAYS:
                    return 13;

                case TransitTimeType.FOURTEEN_DAYS:
                    return 14;

                case TransitTimeType.FIFTEEN_DAYS:
                    return 15;

                case TransitTimeType.SIXTEEN_DAYS:
                    return 16;

                case TransitTimeType.SEVENTEEN_DAYS:
                    return 17;

                case TransitTimeType.EIGHTEEN_DAYS:
                    return 18;

                case TransitTimeType.NINETEEN_DAYS:
                    return 19;

                case TransitTimeType.TWENTY_DAYS:
                    return 20;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Convert ServiceType to FedExServiceType
        /// </summary>
        private static FedExServiceType ConvertFedExServiceTypeToFedExServiceType(RateReplyDetail replyDetail, IShipmentEntity shipment)
        {
            // The six express services are switched to their One Rate variant when the rating
            // shows One Rate pricing. Other services are tried as freight first, then as standard
            // services, and anything still unmatched throws.
            switch (replyDetail.ServiceType)
            {
                case ServiceType.PRIORITY_OVERNIGHT:
                    return IsOneRate(replyDetail) ? FedExServiceType.OneRatePriorityOvernight : FedExServiceType.PriorityOvernight;
                case ServiceType.STANDARD_OVERNIGHT:
                    return IsOneRate(replyDetail) ? FedExServiceType.OneRateStandardOvernight : FedExServiceType.StandardOvernight;
                case ServiceType.FIRST_OVERNIGHT:
                    return IsOneRate(replyDetail) ? FedExServiceType.OneRateFirstOvernight : FedExServiceType.FirstOvernight;
                case ServiceType.FEDEX_2_DAY:
                    return IsOneRate(replyDetail) ? FedExServiceType.OneRate2Day : FedExServiceType.FedEx2Day;
                case ServiceType.FEDEX_2_DAY_AM:
                    return IsOneRate(replyDetail) ? FedExServiceType.OneRate2DayAM : FedExServiceType.FedEx2DayAM;
                case ServiceType.FEDEX_EXPRESS_SAVER:
                    return IsOneRate(replyDetail) ? FedExServiceType.OneRateExpressSaver : FedExServiceType.FedExExpressSaver;
                default:
                    // The freight mapping is tried before the standard one, and only a null result
                    // moves on to the next mapping.
                    FedExServiceType? serviceType = TryConvertFreightServiceType(replyDetail);
                    if (serviceType.HasValue)
                    {
                        return serviceType.Value;
                    }

                    serviceType = TryConvertStandardServiceType(replyDetail, shipment);
                    if (serviceType.HasValue)
                    {
                        return serviceType.Value;
                    }

                    throw new CarrierException($"Unknown service returned from FedEx: {replyDetail.ServiceType}");
            }
        }

        /// <summary>
        /// Try to convert the service type of a service that has no freight or One Rate variant
        /// </summary>
        private static FedExServiceType? TryConvertStandardServiceType(RateReplyDetail replyDetail, IShipmentEntity shipment)
        {
            switch (replyDetail.ServiceType)
            {
                case ServiceType.FEDEX_GROUND:
                    // A ground rate becomes FedExGround for a domestic shipment and
                    // InternationalGround otherwise.
                    return ShipmentAccessor.GetShipmentType(shipment).IsDomestic(shipment) ? FedExServiceType.FedExGround : FedExServiceType.InternationalGround;
                case ServiceType.GROUND_HOME_DELIVERY:
                    return FedExServiceType.GroundHomeDelivery;
                case ServiceType.SMART_POST:
                    return FedExServiceType.SmartPost;
                case ServiceType.INTERNATIONAL_PRIORITY:
                    return FedExServiceType.InternationalPriority;
                case ServiceType.INTERNATIONAL_PRIORITY_EXPRESS:
                    return FedExServiceType.InternationalPriorityExpress;
                case ServiceType.INTERNATIONAL_ECONOMY:
                    return FedExServiceType.InternationalEconomy;
                case ServiceType.INTERNATIONAL_FIRST:
                    return FedExServiceType.InternationalFirst;
                case ServiceType.EUROPE_FIRST_INTERNATIONAL_PRIORITY:
                    return FedExServiceType.FedExEuropeFirstInternationalPriority;
                case ServiceType.FEDEX_NEXT_DAY_EARLY_MORNING:
                    return FedExServiceType.FedExNextDayEarlyMorning;
                case ServiceType.FEDEX_NEXT_DAY_MID_MORNING:
                    return FedExServiceType.FedExNextDayMidMorning;
                case ServiceType.FEDEX_NEXT_DAY_AFTERNOON:
                    return FedExServiceType.FedExNextDayAfternoon;
                case ServiceType.FEDEX_NEXT_DAY_END_OF_DAY:
                    return FedExServiceType.FedExNextDayEndOfDay;
                case ServiceType.FEDEX_DISTANCE_DEFERRED:
                    return FedExServiceType.FedExDistanceDeferred;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Try to convert the service type of a freight service
        /// </summary>
        private static FedExServiceType? TryConvertFreightServiceType(RateReplyDetail replyDetail)
        {
            switch (replyDetail.ServiceType)
            {
                case ServiceType.FEDEX_1_DAY_FREIGHT:
                    return FedExServiceType.FedEx1DayFreight;
                case ServiceType.FEDEX_2_DAY_FREIGHT:
                    return FedExServiceType.FedEx2DayFreight;
                case ServiceType.FEDEX_3_DAY_FREIGHT:
                    return FedExServiceType.FedEx3DayFreight;
                case ServiceType.INTERNATIONAL_PRIORITY_FREIGHT:
                    return FedExServiceType.InternationalPriorityFreight;
                case ServiceType.INTERNATIONAL_ECONOMY_FREIGHT:
                    return FedExServiceType.InternationalEconomyFreight;
                case ServiceType.FEDEX_FIRST_FREIGHT:
                    return FedExServiceType.FedExFirstFreight;
                case ServiceType.FEDEX_NEXT_DAY_FREIGHT:
                    return FedExServiceType.FedExNextDayFreight;
                case ServiceType.FEDEX_FREIGHT_ECONOMY:
                    return FedExServiceType.FedExFreightEconomy;
                case ServiceType.FEDEX_FREIGHT_PRIORITY:
                    return FedExServiceType.FedExFreightPriority;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Determines if One Rate pricing was applied to the rate
        /// </summary>
        private static bool IsOneRate(RateReplyDetail replyDetail)
        {
            // A null reply or a null detail list counts as not One Rate.
            bool isOneRate = false;

            if (replyDetail != null && replyDetail.RatedShipmentDetails != null)
            {
                // True when any detail lists FEDEX_ONE_RATE among its applied special ratings.
                // Details with a null rate detail or a null rating list are skipped.
                isOneRate = replyDetail.RatedShipmentDetails
                    .Where(x => x.ShipmentRateDetail != null)
                    .Any(x => x.ShipmentRateDetail != null &&
                              x.ShipmentRateDetail.SpecialRatingApplied != null &&
                              x.ShipmentRateDetail.SpecialRatingApplied.Any(s => s == SpecialRatingAppliedType.FEDEX_ONE_RATE));
            }

            return isOneRate;
        }

        /// <summary>
        /// Wraps soap exceptions and adds info about FedEx. Returns other exceptions unchanged.
        /// </summary>
        private Exception WrapFedExException(Exception ex)
        {
            // Without a shipment, the postal-code rewrites that depend on the shipment are
            // skipped.
            return WrapFedExException(ex, null);
        }

        /// <summary>
        /// Wraps soap exceptions and adds info about FedEx. Returns other exceptions unchanged.
        /// </summary>
        private Exception WrapFedExException(Exception ex, ShipmentEntity shipment)
        {
            // Checks run in order: SOAP, then carrier, then invalid dimensions, then everything
            // else.
            if (ex is SoapException)
            {
                log.Error(ex.Message);

                // SOAP faults are logged and wrapped in FedExSoapCarrierException.
                return new FedExSoapCarrierException(ex as SoapException);
            }

            CarrierException cex = (ex as CarrierException);
            if (cex != null)
            {
                log.Error(cex.Message);

                // Copies the message and adds a trailing period when it is missing. For example,
                // "Invalid weight" becomes "Invalid weight.".
                string errorMessage = string.Format("{0}", cex.Message);
                if (!errorMessage.EndsWith("."))
                {
                    errorMessage = string.Format("{0}.", errorMessage);
                }

                // Runs after the period is added, so the phrase is still found. When a shipment
                // was given, the message is replaced with a fixed one.
                if (errorMessage.Contains("Origin StateOrProvinceCode") && shipment != null)
                {
                    errorMessage = "Origin StateOrProvinceCode and PostalCode combination is not allowed.";
                }

                // Rewritten only when the shipment's service is one of the domestic service types.
                if (errorMessage.Contains("The Destination Postal Code must be 5 digits") && shipment != null && FedExServiceRules.GetDomesticServiceTypes().Contains((FedExServiceType) shipment.FedEx.Service))
                {
                    errorMessage = "The Ship Postal Code must be 5 digits. Please enter a valid ZIP Code.";
                }

                // The original carrier exception is kept as the inner exception.
                return new FedExException(errorMessage, cex);
            }

            // Dimension errors keep their message and are not logged here.
            if (ex is InvalidPackageDimensionsException)
            {
                return new FedExException(ex.Message, ex);
            }

            // Anything else is logged and handed to HttpExceptionHelper, with FedExException as
            // the target type.
            log.Error(ex.Message);

            return HttpExceptionHelper.WrapWebException(ex, typeof(FedExException));
        }

        /// <summary>
        /// Get tracking information for the given shipment, using the shipment's account
        /// </summary>
        public TrackingResult GetTrackingResult(ShipmentEntity shipment)
        {
            try
            {
                // The account check runs before any request. The account is then fetched again and
                // cast.
                EnsureAccount(shipment);
                FedExAccountEntity account = (FedExAccountEntity) settingsRepository.GetAccount(shipment);
                RegisterPackageMovement(shipment);

                ICarrierResponse response = requestFactory.CreateTrackingRequest(account, shipment).Submit();
                // The response is processed before the cast, so errors in the response are raised
                // first.
                response.Process();

                return (response as FedExTrackingResponse).GetTrackingResult();
            }
            catch (Exception ex)
            {
                throw WrapFedExException(ex);
            }
        }

        /// <summary>
        /// Ensures that every package of a custom packaged shipment has valid dimensions
        /// </summary>
        private void ValidatePackageDimensions(ShipmentEntity shipment)
        {
            // Errors for all packages are collected before throwing, so one exception reports
            // every bad package.
            StringBuilder errors = new StringBuilder();
            // Package numbers in messages start at 1.
            int packageIndex = 1;

            // Dimensions are checked only when PackagingType equals 6. Any other packaging type
            // skips the check.
            if (shipment.FedEx.PackagingType == 6)
            {
                foreach (FedExPackageEntity package in shipment.FedEx.Packages)
                {
                    if (!HasValidDimensions(package))
                    {
                        errors.AppendLine(string.Format("", packageIndex));
                    }

                    // The counter moves forward for every package, valid or not, so a bad third
                    // package is reported as number 3.
                    packageIndex++;
                }

                // With no errors, the method returns without throwing.
                if (errors.Length > 0)
                {
                    errors.AppendLine("");
                    // WrapFedExException later turns this into a FedExException that keeps the
                    // message.
                    throw new InvalidPackageDimensionsException(errors.ToString());
                }
            }
        }

        /// <summary>
        /// Dimensions are valid when all are positive and they aren't all 1
        /// </summary>
        private static bool HasValidDimensions(FedExPackageEntity package)
        {
            // Any zero or negative dimension makes the package invalid.
            if (package.DimsLength <= 0 || package.DimsWidth <= 0 || package.DimsHeight <= 0)
            {
                return false;
            }

            // Compared with ValueComparer.IsEqual, a package is invalid only when all three
            // dimensions equal 1. For example, 1x1x1 fails and 1x1x2 passes.
            return !ValueComparer.IsEqual(package.DimsLength, 1) ||
                   !ValueComparer.IsEqual(package.DimsWidth, 1) ||
                   !ValueComparer.IsEqual(package.DimsHeight, 1);
        }

        /// <summary>
        /// Uploads the shipping documents of the given account
        /// </summary>
        public void UploadDocuments(FedExAccountEntity fedExAccount)
        {
            try
            {
                // This FedExException is not an InvalidCastException, so the catch below does not
                // handle it and it reaches the caller unwrapped.
                if (fedExAccount == null)
                {
                    throw new FedExException("No FedEx account.");
                }

                log.Info("Processing FedEx SMS on Ship for Account for USPS shipment notification.");

                ((UploadDocumentsResponse) requestFactory.CreateUploadDocumentsRequest(fedExAccount).Submit()).Process();
            }
            catch (InvalidCastException ex)
            {
                // Only a failed cast of the response is wrapped. Any other exception from the
                // request propagates unchanged.
                throw WrapFedExException(ex);
            }
        }
    }
}
