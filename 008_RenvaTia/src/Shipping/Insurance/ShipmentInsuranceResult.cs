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

        /// <summary>
        /// What RenvaTia Insurance costs for the shipment (null where it does not apply)
        /// </summary>
        public decimal? RenvaTiaCost { get; set; }

        /// <summary>
        /// What RenvaTia Insurance costs per $100 insured
        /// </summary>
        public decimal RenvaTiaRatePer100 { get; set; }

        /// <summary>
        /// What the carrier's own insurance costs (null where it does not apply)
        /// </summary>
        public decimal? CarrierCost { get; set; }

        /// <summary>
        /// Whether the carrier covers the first $100 and RenvaTia Insurance is charged only above it
        /// </summary>
        public bool CarrierCoversFirst100 { get; set; }

        /// <summary>
        /// The note to show with the costs
        /// </summary>
        public string InfoMessage { get; set; }

        /// <summary>
        /// What RenvaTia Insurance costs for the shipment (the InsureShip policy request's premium)
        /// </summary>
        public decimal? GetAmount() => RenvaTiaCost;
    }
}
