using System.Collections.Generic;
using Autofac;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// Shipment rate processing information for the Amazon SFP carrier
    /// </summary>
    public class AmazonRatingProfile : RateBase
    {
        /// <summary>
        /// Class constructor.
        /// </summary>
        public AmazonRatingProfile(IEnumerable<string> carrierNames)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(carrierNames, nameof(carrierNames));
            this.CarrierNames = carrierNames;
        }

        public ShipmentTypeCode ShipmentType => ShipmentTypeCode.AmazonSFP;

        /// <summary>
        /// Indicates whether or not multi-package shipments are supported
        /// </summary>
        public bool SupportsMultiplePackages => false;

        /// <summary>
        /// Rate control UI provider
        /// </summary>
        public IShipmentRatingControl CreateRateResult(IRateControl rateControl)
        {
            return new CarrierAccountLookup(CarrierNames);
        }

        /// <summary>
        /// Get rate lookup class instance
        /// </summary>
        public object CreateRatingAdapter(ICarrierShipmentAdapter carrierShipmentAdapter)
        {
            AmazonSFPRateFilter rateFilter = ContainerFactory.UnsafeGlobalLifetimeScope.Resolve<AmazonSFPRateFilter>();
            rateFilter.CarrierNames = CarrierNames;
            return rateFilter;
        }

        public IEnumerable<string> CarrierNames { get; private set; }
    }
}
