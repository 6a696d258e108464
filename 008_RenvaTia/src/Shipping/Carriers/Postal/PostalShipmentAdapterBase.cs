using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// A postal shipment seen through its carrier: the postal service, its name and the rates that match it
    /// </summary>
    public abstract class PostalShipmentAdapterBase : CarrierShipmentAdapterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected PostalShipmentAdapterBase(ShipmentEntity shipment) : base(shipment)
        {
        }

        public override int ServiceType
        {
            get { return Shipment.Postal.Service; }
            set { Shipment.Postal.Service = value; }
        }

        public override string ServiceTypeName => EnumDescriptions.GetDescription((PostalServiceType) ServiceType);

        public override bool DoesRateMatchSelectedService(RateItem rate) =>
            rate.ShipmentType == ShipmentTypeCode && rate.Tag is PostalService service && (int) service.ServiceType == ServiceType;
    }
}
