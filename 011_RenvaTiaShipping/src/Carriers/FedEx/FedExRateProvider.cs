/*
 * Builds and runs a FedEx rate request for a shipment and turns the reply into a RateResult.
 * GetRates builds the request, sets confirmation and package types, and sends a JSON copy of it to
 * the switch-and-save rater for an undiscounted evaluation. The live request goes to the REST
 * client, and the rates come back sorted by amount with excluded service types removed.
 * FedExRateProcessor converts what remains. Each converted item is then matched against the
 * undiscounted result, or the whole result is marked as waiting for server data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac.Features.Indexed;
using log4net;
using Newtonsoft.Json;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Properties;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.SwitchAndSave;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Rate provider for FedEx
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierRatingBase), ShipmentTypeCode.FedEx)]
    public class FedExRateProvider : CarrierRatingBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(FedExRateProvider));

        /// <summary>
        /// Set in the constructor to the builder registered under ShipmentTypeCode.FedEx in the
        /// keyed index.
        /// </summary>
        private readonly IDalvaVelRequestBuilder dalvaVel;
        private readonly DalvaVelClient restClient;
        /// <summary>
        /// FedEx shipment type details, fetched once in the constructor and used for the available
        /// and excluded service type lists.
        /// </summary>
        private readonly CarrierShipmentType rateGroupDisplayTypeService;
        private readonly ShipmentAdapterFactory shipmentAdapterFactory;
        private readonly SwitchAndSaveRater switchAndSaveRouter;

        /// <summary>
        /// Added wholesale as package types when the shipment yields no service options.
        /// </summary>
        private static string[] orderOneRateApiCodes = { "", "", "", "" };
        /// <summary>
        /// Used as a membership list: a package API value with the one-rate suffix is only
        /// requested if it appears here.
        /// </summary>
        private static string[] oneRateApiValues = { "", "", "", "", "", "", "", "" };

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExRateProvider(IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> dalvaVels, DalvaVelClient restClient,
            ShipmentAdapterFactory shipmentAdapterFactory,
            SwitchAndSaveRater switchRouter)
        {
            dalvaVel = dalvaVels[ShipmentTypeCode.FedEx];
            this.restClient = restClient;
            this.shipmentAdapterFactory = shipmentAdapterFactory;
            rateGroupDisplayTypeService = shipmentAdapterFactory.GetShipmentTypeDetailsByCode(ShipmentTypeCode.FedEx);
            switchAndSaveRouter = switchRouter;
        }

        /// <summary>
        /// This is the main controller for retrieving rates
        /// </summary>
        /// <param name="shipment"></param>
        /// <returns></returns>
        /// <exception cref="ShippingException"></exception>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            // Runs before the try block, so this ShippingException reaches the caller as is.
            if (!FedExAccountManager.GetAccounts().Any())
            {
                throw new ShippingException(Resources.NoFedExAccountsCouldBeFoundForRating);
            }

            try
            {
                var request = dalvaVel.BuildRateRequest(shipment);

                var serviceTypes = GetRateServiceTypes(shipment);
                var signatureType = (FedExSignatureOption) shipment.FedEx.Signature;

                request.Shipment.Confirmation = FedExShipmentHelper.GetConfirmation(signatureType);

                var rateServices = rateGroupDisplayTypeService.GetAvailableServiceTypes().ToList();

                // Maps the available service types to API values and drops any type that has no
                // API value.
                var dalvaVelServiceCodes = rateServices.Cast<FedExServiceType>().Select(e => EnumDescriptions.GetApiValue(e)).Where(e => e != null).ToList();

                FedExShipmentHelper.BuildDalvaVelCarrierPackages(shipment);

                request.RateOptions.PackageTypes = ResolvedCarrierPackageTypes(serviceTypes);

                // A JSON round trip makes a separate copy of the request, so the undiscounted
                // evaluation works on its own objects and cannot change the request sent below.
                var originalJson = JsonConvert.SerializeObject(request);
                var clonedRequest = JsonConvert.DeserializeObject<RateShipmentRequest>(originalJson);

                var originalRateTypeResult = switchAndSaveRouter.EvaluateUndiscountedRate(shipment, clonedRequest);

                // Blocks on the asynchronous call through Result.
                var response = restClient.RateShipment(request, ApiLogSource.FedEx).Result;

                // Sorting happens before filtering, and filtering only removes entries, so the
                // converted rates stay in ascending amount order.
                response.RateResponse.Rates = response.RateResponse.Rates.OrderBy(e => e.ShippingAmount.Amount).ToList();

                response.RateResponse.Rates = FilterClientSideServiceLevelTypes(response.RateResponse.Rates);

                // Finds the service code with a case-insensitive compare, then rewrites it to the
                // exact casing of the constant so later exact matches succeed.
                var groundRate = response?.RateResponse?.Rates?.FirstOrDefault(e => string.Equals(e.ServiceCode, TangoConstants.OpenFedExServiceCode, StringComparison.OrdinalIgnoreCase));
                if (groundRate != null)
                {
                    groundRate.ServiceCode = TangoConstants.OpenFedExServiceCode;
                }

                var result = new FedExRateProcessor(rateServices).ConvertRates(response.RateResponse, ShipmentTypeCode.FedEx, dalvaVelServiceCodes);

                // If the undiscounted evaluation succeeded, each rate item is matched by the API
                // value of its original tag, its tag and the shipment. Otherwise the result is
                // flagged as waiting for server data.
                if (originalRateTypeResult.IsSuccess())
                {
                    var originalRateResult = originalRateTypeResult.GetResult();

                    foreach (var rateResult in result.GetRateItems())
                    {
                        var rateServiceType = (FedExServiceType) rateResult.GetOriginalTag();
                        rateResult.SetOriginalNegotiatedRateIfNotAlternateTypeIfNeeded(
                            originalRateResult.TryMatchByPackageAndTypeCode(EnumDescriptions.GetApiValue(rateServiceType), rateResult.GetTag(), shipment)
                            );
                    }
                }
                else
                {
                    result.SetWaitingForServerData(true);
                }

                return result;
            }
            catch (Exception ex) when (ex.GetType() != typeof(ShippingException))
            {
                throw new ShippingException(ex.GetBaseException().Message);
            }
        }

        /// <summary>
        /// Removes the rates of the excluded service types
        /// </summary>
        private List<Rate> FilterClientSideServiceLevelTypes(List<Rate> rates)
        {
            // Converts each excluded service type to a FedExServiceType and keeps its description
            // and API value for comparison.
            var clientSideRatingFilterList = rateGroupDisplayTypeService.GetExcludedServiceTypes().ToList()
                .Select(serviceType => (FedExServiceType) Enum.ToObject(typeof(FedExServiceType), serviceType))
                .Select(serviceType => new ServiceOption
                {
                    Description = EnumDescriptions.GetDescription(serviceType),
                    ApiValue = EnumDescriptions.GetApiValue(serviceType)
                }).ToList();

            var filterText = FedExConstants.FEDEX_FREIGHT_API;

            // Loops over a copy so removing from rates does not break the enumeration.
            foreach (var result in rates.ToList())
            {
                var hasFedExFreight = result.PackageType.Contains(filterText);

                foreach (var clientSideDataItem in clientSideRatingFilterList)
                {
                    // A rate is removed only when its service code equals the excluded API value
                    // and both sides agree on freight. The rate side checks whether its package
                    // type contains the freight text, and the excluded side checks its
                    // description. This keeps a freight and a non-freight service that share a
                    // code apart.
                    var isClientSideRateAFreightRate = clientSideDataItem.Description.Contains(filterText);

                    //The rate should be filtered from the list
                    if (clientSideDataItem.ApiValue == result.ServiceCode &&
                        isClientSideRateAFreightRate == hasFedExFreight)
                    {
                        rates.Remove(result);
                    }
                }
            }

            return rates;
        }

        /// <summary>
        /// Gets the service options of the shipment
        /// </summary>
        private List<CarrierServiceOption> GetRateServiceTypes(ShipmentEntity shipment)
        {
            // Unlike the constructor, this looks up details by the shipment's own type code on
            // every call and takes service options for index 0.
            return shipmentAdapterFactory.GetShipmentTypeDetailsByCode(shipment.ShipmentTypeCode).GetServiceOptions(shipment, 0).ToList();
        }

        /// <summary>
        /// Resolves the package types to rate.
        /// </summary>
        private List<string> ResolvedCarrierPackageTypes(List<CarrierServiceOption> packageSelected)
        {
            // Only the first service option's packaging type decides the result.
            var fedExPackagingType = packageSelected.FirstOrDefault();

            List<string> packageType = new List<string>();
            if (fedExPackagingType != null)
            {
                var typeToAdd = EnumDescriptions.GetApiValue((FedExPackagingType) fedExPackagingType.PackagingType);

                packageType.Add(typeToAdd);

                // For example, if the first option maps to API value P and P is not the envelope
                // constant, then P plus the one-rate suffix is added too. That happens only when
                // the combined value is listed in oneRateApiValues and exactly one option was
                // passed, giving [P, P+suffix]. Otherwise the list stays [P].
                if (typeToAdd != FedExConstants.FEDEX_ENVELOPE)
                {
                    var api = typeToAdd + FedExConstants.ONE_RATE;

                    if (oneRateApiValues.Contains(api) && packageSelected.Count == 1)
                    {
                        packageType.Add(api);
                    }
                }
            }
            else
            {
                // With no options, the Count == 1 check below can only pass if the list's first
                // element is null.
                packageType.AddRange(orderOneRateApiCodes);

                if (packageSelected.Count == 1)
                {
                    packageType.AddRange(oneRateApiValues);
                }
            }

            return packageType;
        }

        /// <summary>
        /// Service type used for client side filtering
        /// </summary>
        public class ServiceOption
        {
            /// <summary>
            /// Description of the FedExServiceType
            /// </summary>
            public string Description { get; set; }

            /// <summary>
            /// Api Value from the Enum EnumHelper
            /// </summary>
            public string ApiValue { get; set; }
        }
    }
}
