using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Returns our tracking status as a user-friendly string
    /// </summary>
    public interface ShipmentTypeService
    {
        /// <summary>
        /// Examines an existing (already saved in memory) shipment and does its best to
        /// figure out a current tracking status
        /// </summary>
        string GetServiceName(ShipmentEntity shipment);

        /// <summary>
        /// Returns whether the string is the "Fail to Process (*)" result
        /// </summary>
        bool IsValidServiceName(string status);
    }
}
