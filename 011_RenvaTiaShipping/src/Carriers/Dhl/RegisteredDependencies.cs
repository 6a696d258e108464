/*
 * Supplies the DhlExpress prefetch path and DhlExpress rating. The loader's path pulls a
 * shipment's DhlExpress record together with its packages. The rate service asks the stamps
 * service for rates and errors, keeps only the rates whose service the shipment's type currently
 * offers, and attaches each error as a footnote on the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Dhl.API.Stamps;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// Loads the DhlExpress data of a shipment
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierPrefetchBase), ShipmentTypeCode.DhlExpress)]
    public class DhlExpressShipmentLoader : CarrierPrefetchBase
    {
        /// <summary>
        /// Gets the prefetch path for DhlExpress shipments and their packages
        /// </summary>
        public PrefetchPath GetPrefetchPath() =>
            DataPrefetchPaths.Create(ShipmentEntity.PrefetchPathDhlExpress, DhlExpressShipmentEntity.PrefetchPathPackages);
    }

    /// <summary>
    /// Rate service that gets DhlExpress rates through the postage service
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class DhlExpressRateService : DhlLegacyRatingService
    {
        private readonly IDhlStampsService stampsService;
        /// <summary>
        /// Carrier shipment types keyed by code; the shipment's own code picks the one whose
        /// available services drive the filtering.
        /// </summary>
        private readonly IIndex<ShipmentTypeCode, CarrierShipmentType> shipmentTypes;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressRateService(IDhlStampsService stampsService, IIndex<ShipmentTypeCode, CarrierShipmentType> shipmentTypes)
        {
            this.stampsService = stampsService;
            this.shipmentTypes = shipmentTypes;
        }

        /// <summary>
        /// Gets express rates
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            try
            {
                // The stamps service returns successful rates and error messages separately, so
                // one call can yield both.
                var (rates, errors) = stampsService.GetRates(shipment);
                var rateResult = new RateResult(FilterRatesByService(shipment, rates));
                // Each error becomes its own footnote, so a partial failure still returns the
                // rates that did succeed.
                foreach (var error in errors)
                {
                    rateResult.AddFootnoteFactory(new RateErrorFailure(ShipmentTypeCode.Usps, error));
                }

                return rateResult;
            }
            catch (Exception ex)
            {
                // Any failure, whether from the stamps call or from building the result, surfaces
                // as a ShippingException that wraps the original.
                throw new ShippingException(ex);
            }
        }

        /// <summary>
        /// Gets the rates of the available services.
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        /// <param name="rates">The rates to filter.</param>
        protected virtual IEnumerable<RateItem> FilterRatesByService(ShipmentEntity shipment, IEnumerable<RateItem> rates)
        {
            // Each available service type is mapped to its API value so it can be compared with
            // the string tag that each rate carries.
            var allowedServiceNames = shipmentTypes[shipment.ShipmentTypeCode].GetAvailableServiceTypes()
                                                        .Cast<DhlExpressServiceType>()
                                                        .Select(serviceType => EnumDescriptions.GetApiValue(serviceType));

            // Each rate's tag is cast to string, so a tag of another type throws; a rate whose tag
            // matches no allowed API value is dropped.
            return rates.Where(rate => allowedServiceNames.Contains((string) rate.GetTag()));
        }
    }
}
