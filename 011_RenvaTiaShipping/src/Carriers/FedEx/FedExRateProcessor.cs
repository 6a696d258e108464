using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing.Enums;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Gets the FedEx rate from the DalvaVel DTO
    /// </summary>
    [ComponentRegistration(RegistrationScope.SpecificService, Service = typeof(IFedExRateService))]
    public class FedExRateProcessor : RateResultBuilder, IFedExRateService, IRateResponseConverter
    {
        private readonly List<int> applicableServiceTypes;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExRateProcessor(List<int> applicableServiceTypes)
        {
            this.applicableServiceTypes = applicableServiceTypes;
        }

        /// <summary>
        /// Get the service type from the selected rate
        /// </summary>
        protected override object GetRateKey(ShipmentTypeCode shipmentTypeCode, Rate selectedRate) =>
            DetermineService(selectedRate) is FedExServiceType service ?
                (object) service :
                null;

        /// <summary>
        /// Creates the FedEx rate result to use in rate shopping
        /// </summary>
        protected override RateItem CreateRateOption(Rate source, ShipmentTypeCode shipmentTypeCode)
        {
            RateItem rateResult = base.CreateRateOption(source, shipmentTypeCode);
            if (rateResult == null)
            {
                return null;
            }

            FedExServiceType serviceType = (FedExServiceType) rateResult.Tag;
            rateResult.Description = EnumDescriptions.GetDescription(serviceType);

            switch (source.DeliveryDays)
            {
                case 1:
                    rateResult.ServiceLevel = RateDisplayMode.OneDay;
                    break;
                case 2:
                    rateResult.ServiceLevel = RateDisplayMode.TwoDays;
                    break;
                case 3:
                    rateResult.ServiceLevel = RateDisplayMode.ThreeDays;
                    break;
                case 4:
                case 5:
                case 6:
                case 7:
                    rateResult.ServiceLevel = RateDisplayMode.SevenDays;
                    break;
            }

            return rateResult;
        }

        /// <summary>
        /// Gets the service type for the given rate, taking packaging type into account.
        /// </summary>
        private FedExServiceType? DetermineService(Rate rate)
        {
            string serviceCode = rate.ServiceCode;

            FedExServiceType? matchingServiceType = null;

            if (serviceCode is null)
            {
                return matchingServiceType;
            }

            foreach (var serviceTypeEnum in applicableServiceTypes)
            {
                FedExServiceType serviceType = (FedExServiceType) serviceTypeEnum;

                if (EnumDescriptions.GetApiValue(serviceType) != serviceCode)
                {
                    continue;
                }

                // If the rate was quoted by using a FedEx packaging type, the package type will end with "_package".
                // In this case, we want to make sure that the service type of interest has a FedEx packaging. So note
                // the service type and keep looping if the service type doesn't have a FedEx packaging.
                if (rate.PackageType.EndsWith("_package"))
                {

                    if (!FedExShipmentHelper.HasFedExPackagingOnly(serviceType))
                    {
                        matchingServiceType = serviceType;
                        continue;
                    }

                    return serviceType;
                }

                // Rates are quoted by using FedEx packaging types for some service types so the package type will sometimes
                // end with "_package". Because of this, in order to prefer non-packaging service types, make a note of the
                // first service type that has a packaging but keep on going to see if there is another one without packaging.
                if (!FedExShipmentHelper.HasFedExPackagingOnly(serviceType))
                {
                    return serviceType;
                }

                matchingServiceType = serviceType;
            }

            return matchingServiceType;
        }
    }
}
