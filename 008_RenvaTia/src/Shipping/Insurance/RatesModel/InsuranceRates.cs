namespace RenvaTia.Shipping.Insurance.RatesModel
{
    /// <summary>
    /// The insurance rates the Warehouse hands out (insurance-rules, JSON)
    /// </summary>
    public class InsuranceRates
    {
        /// <summary>
        /// RenvaTia Insurance's costs per $100
        /// </summary>
        public RenvatiaRates RenvatiaRates { get; set; } = new RenvatiaRates();

        /// <summary>
        /// The carriers' own insurance costs
        /// </summary>
        public CarrierRates CarrierRates { get; set; } = new CarrierRates();
    }

    /// <summary>
    /// RenvaTia Insurance's costs per $100 by carrier and destination
    /// </summary>
    public class RenvatiaRates
    {
        public decimal UspsDomesticCost { get; set; }

        public decimal UspsInternationalCost { get; set; }

        public decimal FedExUpsDomesticCost { get; set; }

        public decimal FedExUpsInternationalCost { get; set; }

        public decimal OtherDomesticCost { get; set; }

        public decimal OtherInternationalCost { get; set; }

        public decimal iParcelCost { get; set; }
    }

    /// <summary>
    /// The carriers' own insurance costs
    /// </summary>
    public class CarrierRates
    {
        public decimal FedExUpsMinimumCost { get; set; }

        public decimal FedExUpsRatePer100 { get; set; }

        public decimal OnTracMinimumCost { get; set; }

        public decimal OnTracRatePer100 { get; set; }

        public UspsRates Usps { get; set; } = new UspsRates();
    }

    /// <summary>
    /// USPS insurance costs by insured value
    /// </summary>
    public class UspsRates
    {
        public decimal CostFor50 { get; set; }

        public decimal CostFor100 { get; set; }

        public decimal CostFor200 { get; set; }

        public decimal CostFor300 { get; set; }

        public decimal CostFor400 { get; set; }

        public decimal CostFor500 { get; set; }

        public decimal CostFor600 { get; set; }

        public decimal RatePer100 { get; set; }

        public decimal InternationalCostFor300 { get; set; }

        public decimal InternationalRatePer100 { get; set; }
    }
}
