using RenvaTia.Shipping;

namespace RenvaTia.Data.Model.EntityClasses
{
    /// <summary>
    /// Rule Entity interface 
    /// </summary>
    public interface IRuleEntity
    {
        /// <summary>
        /// FilterNodeId
        /// </summary>
        long FilterNodeID { get; }

        /// <summary>
        /// Get/Set Shipment.ShipmentTypeCode
        /// </summary>
        ShipmentTypeCode ShipmentTypeCode { get; set; }
    }
}
