using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Usps;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// The stored result of processing a shipment
    /// </summary>
    public class ShipmentResult : FinalShipment
    {
        private readonly int processingAttempts;
        private readonly ShipmentEntity shipment;
        private readonly string processingErrorMessage;
        private readonly PostalException deprecatedPostal;
        private readonly UspsException deprecatedUsps;
        private readonly bool isPostalShipment;
        private readonly bool isExcluded;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentResult(IShipmentStepState context, bool isPostalShipment,
            string processingErrorMessage, PostalException deprecatedPostal, UspsException deprecatedUsps)
        {
            this.processingAttempts = context.Attempt;
            this.shipment = context.Shipment;
            this.isExcluded = context.IsRetry;

            this.isPostalShipment = isPostalShipment;
            this.processingErrorMessage = processingErrorMessage;
            this.deprecatedPostal = deprecatedPostal;
            this.deprecatedUsps = deprecatedUsps;
        }

        /// <summary>
        /// The attempt number recorded for the shipment
        /// </summary>
        public int ShipmentId => processingAttempts;

        /// <summary>
        /// The shipment that was being processed
        /// </summary>
        public ShipmentEntity Shipment => shipment;

        /// <summary>
        /// If a processing error occured, the error message that should be displayed for the attempt
        /// </summary>
        public string ErrorMessage => processingErrorMessage;

        /// <summary>
        /// Postal error found while processing, if any
        /// </summary>
        public PostalException PostalSettings => deprecatedPostal;

        /// <summary>
        /// USPS error found while processing, if any
        /// </summary>
        public UspsException UspsSettings => deprecatedUsps;

        /// <summary>
        /// Is the shipment a postal shipment
        /// </summary>
        public bool IsPostalShipment => isPostalShipment;

        /// <summary>
        /// Was the shipment excluded
        /// </summary>
        public bool IsExcluded => isExcluded;

        /// <summary>
        /// There is no error message and the shipment was not excluded
        /// </summary>
        public bool IsNoOp => string.IsNullOrWhiteSpace(ErrorMessage) && !IsExcluded;
    }
}
