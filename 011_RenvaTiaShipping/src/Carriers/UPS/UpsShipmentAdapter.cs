/*
 * Exposes a shipment's UPS fields through the carrier-neutral members of
 * CarrierShipmentAdapterBase, so shared shipping code can read and set the account, service and
 * label id without knowing the carrier. Each property reads or writes Shipment.Ups directly and
 * keeps no state of its own. The two registration attributes bind this one class to both UPS
 * shipment type codes.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// A UPS shipment seen through its carrier
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.UpsOnLineTools)]
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.UpsWorldShip)]
    public class UpsShipmentAdapter : CarrierShipmentAdapterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UpsShipmentAdapter(ShipmentEntity shipment) : base(shipment)
        {
        }

        public override long? AccountId
        {
            get { return Shipment.Ups.UpsAccountID; }
            // A null account is stored as 0, so setting null and reading back gives 0, not null.
            set { Shipment.Ups.UpsAccountID = value.GetValueOrDefault(); }
        }

        public override int ServiceType
        {
            get { return Shipment.Ups.Service; }
            set { Shipment.Ups.Service = value; }
        }

        /// <summary>
        /// The stored service number is cast to UpsServiceType, and that member's description
        /// becomes the display name.
        /// </summary>
        public override string ServiceTypeName => EnumDescriptions.GetDescription((UpsServiceType) ServiceType);

        public override string DalvaVelLabelId => Shipment.Ups.DalvaVelLabelID;

        /// <summary>
        /// Copies the UPS insurance provider from the shipping settings onto the shipment,
        /// overwriting what it held.
        /// </summary>
        public override void UpdateInsuranceFields(ShippingSettingsEntity shippingSettings) =>
            Shipment.InsuranceProvider = shippingSettings.UpsInsuranceProvider;
    }
}
