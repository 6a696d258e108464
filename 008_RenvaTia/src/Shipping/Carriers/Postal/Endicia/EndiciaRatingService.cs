using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// Rating service of Endicia shipments: the rates the Endicia label server gives the shipment's account
    /// </summary>
    [ComponentRegistration2(typeof(CarrierRatingBase), ShipmentTypeCode.Endicia)]
    // Express1 (Endicia) shipments are rated the same way from their Express1 account: the Endicia client's own account
    // store finds Endicia accounts only, so the account store keyed by the shipment's code is handed to it
    [ComponentRegistration2(typeof(CarrierRatingBase), ShipmentTypeCode.Express1Endicia)]
    public class EndiciaRatingService : CarrierRatingBase
    {
        private readonly IIndex<ShipmentTypeCode, CarrierShipmentType> accountStores;

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaRatingService(IIndex<ShipmentTypeCode, CarrierShipmentType> accountStores)
        {
            this.accountStores = accountStores;
        }

        /// <summary>
        /// Get the rates for the shipment; an Endicia error comes back as a shipping error
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            try
            {
                EndiciaShippingService service = new EndiciaShippingService((CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity>) accountStores[shipment.ShipmentTypeCode],
                    new LoggerFactory(), new WebClient2(), new EndiciaWebServiceFactory(new LoggerFactory()));
                return new RateResult(service.GetRates(shipment, (PostalShipmentTypeBase) ShipmentTypeManager.CreateForShipment(shipment))) { Carrier = shipment.ShipmentTypeCode };
            }
            catch (EndiciaException ex)
            {
                throw new ShippingException(ex.Message, ex);
            }
        }
    }
}
