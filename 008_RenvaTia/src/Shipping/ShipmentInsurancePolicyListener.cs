using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Told of a shipment insured through InsureShip that holds no insurance policy (as the licence server's shipment
    /// request finds it): loads the shipment's saved policy onto it
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Default)]
    public class ShipmentInsurancePolicyListener : IShipmentChangeListener
    {
        /// <summary>
        /// Load the policy of the changed shipment
        /// </summary>
        public void OnShipmentChanged(ShipmentEntity shipment) => ShipmentRelationLoader.LoadInsurancePolicy(shipment);
    }
}
