using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// Works out what a shipment's insurance covers and costs (InsuranceService), as the InsureShip policy request reads it
    /// </summary>
    public interface IShippingCostEstimator
    {
        /// <summary>
        /// The value of the shipment the insurance covers
        /// </summary>
        decimal GetInsurancePremium(ShipmentEntity shipment);

        /// <summary>
        /// The insurance worked out for the shipment at the declared value
        /// </summary>
        ShipmentInsuranceResult CalculateCharge(ShipmentEntity shipment, decimal declaredValue);
    }
}
