using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.Carriers.Ups
{
    /// <summary>
    /// Access to the UPS APIs
    /// </summary>
    [ComponentRegistration(RegistrationScope.SpecificService, Service = typeof(UpsRateProcessor))]
    public class UpsDalvaVelRateProvider : RateResultBuilder, UpsRateProcessor, IRateResponseConverter
    {
        /// <summary>
        /// Returns the service type rate object for the given account type
        /// </summary>
        protected override object GetRateKey(ShipmentTypeCode type, Rate rate)
        {
            return ServiceCodeMapper.GetUpsServiceType(rate.ServiceCode);
        }

        /// <summary>
        /// Gets the rate for the given rate/shipment type code
        /// </summary>
        protected override RateItem CreateRateOption(Rate rate, ShipmentTypeCode shipmentTypeCode)
        {
            RateItem result = base.CreateRateOption(rate, shipmentTypeCode);

            if (result == null)
            {
                return null;
            }

            result.Description = EnumDescriptions.GetDescription((UpsServiceType) result.Tag);

            return result;
        }
    }
}
