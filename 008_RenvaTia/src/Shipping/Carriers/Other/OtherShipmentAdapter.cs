using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Other
{
    /// <summary>
    /// Adapter of a shipment of the Other carrier: no account, no rates, the service the user typed
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.Other)]
    public class OtherShipmentAdapter : CarrierShipmentAdapterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OtherShipmentAdapter(ShipmentEntity shipment) : base(shipment)
        {
        }

        /// <summary>
        /// The Other carrier has no accounts
        /// </summary>
        public override long? AccountId
        {
            get { return null; }
            set { }
        }

        public override bool SupportsAccounts => false;

        public override bool SupportsPackageTypes => false;

        /// <summary>
        /// The service is kept as the user typed it, without a code
        /// </summary>
        public override int ServiceType
        {
            get { return 0; }
            set { }
        }

        public override string ServiceTypeName => Shipment.Other.Service;
    }
}
