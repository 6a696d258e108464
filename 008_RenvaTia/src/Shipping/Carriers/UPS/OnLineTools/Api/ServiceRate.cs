using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// Rate for UPS
    /// </summary>
    public class ServiceRate
    {
        /// <summary>
        /// Null means the rate carries no delivery guarantee, which is different from a guarantee
        /// of some number of days.
        /// </summary>
        private readonly int? guaranteedDaysToDelivery;
        private readonly UpsServiceType service;
        /// <summary>
        /// Not readonly, unlike the other fields, because the protected setter lets derived classes
        /// change the price after construction. Code that compares rates should read Amount when it
        /// needs the price rather than caching it.
        /// </summary>
        private decimal amount;
        private readonly bool negotiated;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceRate" /> class.
        /// </summary>
        public ServiceRate(UpsServiceType service, decimal amount, bool negotiated, int? guaranteedDaysToDelivery)
        {
            this.service = service;
            Amount = amount;
            this.negotiated = negotiated;
            this.guaranteedDaysToDelivery = guaranteedDaysToDelivery;
        }

        /// <summary>
        /// Number of days UPS guarantees delivery by
        /// </summary>
        public int? GuaranteedDaysToDelivery => guaranteedDaysToDelivery;

        /// <summary>
        /// The service associated with the rate
        /// </summary>
        public UpsServiceType Service => service;

        /// <summary>
        /// The cost of the rate
        /// </summary>
        public decimal Amount
        {
            get => amount;
            // This is the only write path after construction, and only subclasses can use it.
            protected set => amount = value;
        }

        /// <summary>
        /// Was the rate negotiated?
        /// </summary>
        public bool Negotiated => negotiated;
    }
}
