/*
 * Maps the carrier-neutral adapter members onto the FedEx part of a shipment. The account,
 * service, service name, rate matching and insurance provider all read or write Shipment.FedEx or
 * the shipping settings directly.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// A FedEx shipment seen through its carrier
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.FedEx)]
    public class FedExShipmentAdapter : CarrierShipmentAdapterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FedExShipmentAdapter(ShipmentEntity shipment) : base(shipment)
        {
        }

        public override long? AccountId
        {
            get { return Shipment.FedEx.FedExAccountID; }
            // A null account is stored as 0, the default value of long.
            set { Shipment.FedEx.FedExAccountID = value.GetValueOrDefault(); }
        }

        public override int ServiceType
        {
            get { return Shipment.FedEx.Service; }
            set { Shipment.FedEx.Service = value; }
        }

        /// <summary>
        /// The stored int is cast back to FedExServiceType to look up its display description.
        /// </summary>
        public override string ServiceTypeName => EnumDescriptions.GetDescription((FedExServiceType) ServiceType);

        /// <summary>
        /// A rate matches only when it has this adapter's shipment type and its tag is a
        /// FedExRateSelection whose value, cast to int, equals the stored service. Rates from other
        /// carriers, or with any other tag, never match.
        /// </summary>
        public override bool DoesRateMatchSelectedService(RateItem rate) =>
            rate.ShipmentType == ShipmentTypeCode && rate.Tag is FedExRateSelection selection && (int) selection.GetValue() == ServiceType;

        public override void UpdateInsuranceFields(ShippingSettingsEntity shippingSettings) =>
            Shipment.InsuranceProvider = shippingSettings.FedExInsuranceProvider;
    }
}
