namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// The insurance worked out for a shipment: the value it insures and the value of the shipment
    /// </summary>
    public class ShipmentInsuranceResult
    {
        /// <summary>
        /// The value the insurance covers
        /// </summary>
        public decimal InsuranceValue { get; set; }

        /// <summary>
        /// The value of the shipment
        /// </summary>
        public decimal ShipmentValue { get; set; }
    }
}
