using System.Threading.Tasks;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Class that facades the static address validation service
    /// </summary>
    public class ShipmentAddressValidationAdapter : IAddressStatusUpdater
    {
        private readonly IAddressValidationWorkflow addressValidationWorkflow;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentAddressValidationAdapter(IAddressValidationWorkflow addressValidationWorkflow)
        {
            this.addressValidationWorkflow = addressValidationWorkflow;
        }

        /// <summary>
        /// Facade of the static public method
        /// </summary>
        public Task ValidateShipmentAsync(ShipmentEntity shipment)
        {
            return AddressValidationService2.ValidateShipmentAddressAsync(shipment, addressValidationWorkflow);
        }

        /// <summary>
        /// Facade of the static public method
        /// </summary>
        public void UpdateAddressStatus(DataConnection2 adapter, long orderID, string originalAddressType, long entityID, string actualAddressType)
        {
            AddressValidationService2.ReplaceValidatedAddresses(adapter, orderID, originalAddressType, entityID, actualAddressType);
        }
    }
}
