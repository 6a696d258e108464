using RenvaTia.Shipping.Editing;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Shipment editor for FedEx
    /// </summary>
    public partial class FedExShipmentEditor : ShipmentEditor2
    {
        /// <summary>
        /// Refresh the service selection and the packages after a change
        /// </summary>
        private void RefreshAfterChange(int value)
        {
            accountRateProvider.UpdateServiceSelection(value);
            insuranceControl.RefreshPackages(value);
        }
    }
}
