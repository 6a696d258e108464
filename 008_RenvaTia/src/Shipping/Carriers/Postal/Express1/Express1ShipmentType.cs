using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Utility methods related to the ShipmentTypeCode enum
    /// </summary>
    public class Express1ShipmentType : ShipmentTypeBase
    {
        /// <summary>
        /// Get the description for a given ShipmentTypeCode
        /// </summary>
        public string GetTypeDescription(ShipmentTypeCode shipmentTypeCode)
        {
            // The text comes from EnumDescriptions, so display names follow the enum's description
            // data rather than the member names.
            return EnumDescriptions.GetDescription(shipmentTypeCode);
        }
    }
}
