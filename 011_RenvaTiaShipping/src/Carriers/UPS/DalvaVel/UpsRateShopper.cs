/*
 * Rates a UPS shipment by checking its account and options, building one rate request, and sending
 * it either to the DalvaVel client or to the warehouse client depending on the account. The
 * response is then reshaped: Ground rates are relabelled as Ground Saver, services that cannot
 * make the requested Saturday delivery are dropped, and the remaining rates are converted against
 * the services allowed for the route. Warnings starting with "Error:" become footnotes on the
 * result. Any exception other than ShippingException is rethrown as ShippingException with its
 * innermost message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Core.Shipping.DalvaVel;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.Api.Tracking.Request;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.Ups.DalvaVel
{
    /// <summary>
    /// Rates UPS shipments through DalvaVel or the warehouse
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    internal class UpsRateShopper : IDalvaVelRateClient
    {
        private readonly RenvaTia.Shipping.DalvaVel.DalvaVelClient dalvaVelWebClient;
        private readonly UpsRateProcessor rateProcessor;
        private readonly UpsValidatorFactory validatorFactory;
        private readonly UpsAccountRepository accountRepository;
        private readonly IDalvaVelRequestBuilder requestBuilder;
        private readonly DalvaVelAccountBase webClient;
        private readonly UpsDalvaVelSettings settings;
        private readonly CarrierShipmentType shipmentType;
        private readonly RenvaTia.Shipping.Carriers.UPS.DalvaVel.UpsDalvaVelSettings warehouseRequestClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsRateShopper(RenvaTia.Shipping.DalvaVel.DalvaVelClient dalvaVelWebClient, IIndex<ShipmentTypeCode, IDalvaVelRequestBuilder> requestBuilders,
            ShipmentAdapterFactory shipmentTypeManager, UpsRateProcessor rateProcessor, UpsValidatorFactory validatorFactory,
            DalvaVelAccountBase webClient, UpsDalvaVelSettings settings, RenvaTia.Shipping.Carriers.UPS.DalvaVel.UpsDalvaVelSettings warehouseRequestClient)
        {
            this.dalvaVelWebClient = dalvaVelWebClient;
            this.rateProcessor = rateProcessor;
            this.validatorFactory = validatorFactory;
            // Only the UpsOnLineTools request builder is kept; every rate request in this class is
            // built with it.
            requestBuilder = requestBuilders[ShipmentTypeCode.UpsOnLineTools];
            this.webClient = webClient;
            this.settings = settings;
            this.warehouseRequestClient = warehouseRequestClient;
            accountRepository = new UpsAccountRepository();
            // The shipment type is resolved once here, and its available service types are
            // filtered on each RateShipment call.
            shipmentType = shipmentTypeManager.GetShipmentTypeDetailsByCode(ShipmentTypeCode.UpsOnLineTools);
        }

        /// <summary>
        /// Rates the shipment
        /// </summary>
        public async Task<RateResult> RateShipment(ShipmentEntity shipment)
        {
            // Both this check and the validation below sit outside the try block, so their
            // ShippingExceptions reach the caller unchanged.
            var upsAccounts = accountRepository.FindAccount(shipment)
                ?? throw new ShippingException(EnumDescriptions.GetDescription(ShipmentTypeCode.UpsOnLineTools) + " account number is invalid.");

            var prepareResult = validatorFactory.Create(shipment).ValidateShipment(shipment);
            if (prepareResult.Failure)
            {
                throw new ShippingException(prepareResult.Message);
            }

            try
            {
                RateShipmentRequest request = requestBuilder.BuildRateRequest(shipment);

                bool isDomestic = ShipmentCountryResolver.IsDomestic(shipment);
                bool usesDalvaVel = UpsAccountRules.UsesDalvaVel(upsAccounts);

                RateShipmentResponse rateShipmentResponse;
                if (usesDalvaVel)
                {
                    // The bitwise OR evaluates both sides, so IsDalvaVel is awaited even when the
                    // setting is already enabled. Once enabled, this call never turns it back off.
                    settings.SetIsEnabled(settings.GetIsEnabled() | await IsDalvaVel(upsAccounts.DalvaVelCarrierId).ConfigureAwait(false));
                    rateShipmentResponse = await dalvaVelWebClient.RateShipment(request, ApiLogSource.UpsOnLineTools).ConfigureAwait(false);
                }
                else
                {
                    rateShipmentResponse = await warehouseRequestClient.Rate(request).ConfigureAwait(false);
                }

                // Keys are UpsServiceType values and values are their service codes. A duplicate
                // key would make ToDictionary throw, and the catch below would wrap that
                // exception.
                var dalvaVelAvailableMethods = shipmentType.GetAvailableServiceTypes().Cast<UpsServiceType>()
                    .Where(uts => ServiceCodeMapper.IsAvailable(uts, isDomestic, usesDalvaVel))
                    .ToDictionary(uts => uts, uts => ServiceCodeMapper.GetServiceCode(uts));

                List<Rate> skippedServices = new List<Rate>();
                foreach (var method in rateShipmentResponse.RateResponse.Rates)
                {
                    // This relabelling runs before the Saturday check, so a Ground rate is looked
                    // up by the Ground Saver code.
                    if (method.ServiceCode == UPSApiUtility.GetUpsServiceCode(UpsServiceType.UpsGround))
                    {
                        method.ServiceCode = UPSApiUtility.GetUpsServiceCode(UpsServiceType.UpsGroundSaver);
                    }

                    if (shipment.Ups.SaturdayDelivery)
                    {
                        try
                        {
                            // When no allowed service matches the code, FirstOrDefault returns a
                            // default pair, and its zero-valued Key is passed to the Saturday
                            // check as is.
                            var serviceKeyCode = dalvaVelAvailableMethods.Where(uts => uts.Value.Equals(method.ServiceCode, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                            if (!UpsDeliveryDateHelper.IsSaturdayDeliverySupported(serviceKeyCode.Key, shipment.ShipDate.ToLocalTime()))
                            {
                                skippedServices.Add(method);
                            }
                        }
                        catch (Exception)
                        {
                            // ignore if there is no service for code
                        }
                    }
                }

                // Removal happens in a second loop because removing items from Rates while
                // enumerating it in the first loop would throw.
                foreach (var rate in skippedServices)
                {
                    rateShipmentResponse.RateResponse.Rates.Remove(rate);
                }

                // Only the allowed service codes are passed on. Rates for any other service depend
                // on how ConvertRates treats codes outside this list.
                RateResult rateResult =
                    rateProcessor.ConvertRates(rateShipmentResponse.RateResponse, ShipmentTypeCode.UpsOnLineTools, dalvaVelAvailableMethods.Select(x=> x.Value).ToList());

                ReplaceErrorsAsWarning(rateResult, rateShipmentResponse);

                return rateResult;
            }
            catch (Exception ex) when (ex.GetType() != typeof(ShippingException))
            {
                throw new ShippingException(ex.GetBaseException().Message);
            }
        }

        /// <summary>
        /// Replace errors as warnings
        /// </summary>
        private void ReplaceErrorsAsWarning(RateResult rateResult, RateShipmentResponse rateShipmentResponse)
        {
            // Distinct makes a message repeated across several rates produce only one footnote.
            IEnumerable<string> warnings = rateShipmentResponse.RateResponse.Rates.SelectMany(r => r.WarningMessages).Distinct();

            foreach (string warningText in warnings)
            {
                // Only messages with the "Error:" prefix are kept, compared case-insensitively.
                // For example, "error: weight exceeds limit" becomes a footnote, while "Warning:
                // delay" is dropped.
                if (warningText.StartsWith("Error:", StringComparison.InvariantCultureIgnoreCase))
                {
                    RateWarning warning = new RateWarning(warningText);
                    rateResult.AddFootnoteFactory(warning);
                }
            }
        }

        /// <summary>
        /// Determines whether the specified account is DalvaVel
        /// </summary>
        private async Task<bool> IsDalvaVel(string dalvaVelCarrierId)
        {
            // Returns true at once when the account check succeeds with a true value. If it
            // succeeds with false, the result is whether the carrier check succeeds, regardless of
            // its value. If the account check fails, the result is false.
            var test = await webClient.IsDalvaVelAccount(dalvaVelCarrierId).ConfigureAwait(false);
            if (test.Success)
            {
                if(test.Value)
                {
                    return true;
                }
                return (await webClient.IsDalvaVelCarrier(dalvaVelCarrierId).ConfigureAwait(false)).Success;
            }
            return false;
        }
    }
}
