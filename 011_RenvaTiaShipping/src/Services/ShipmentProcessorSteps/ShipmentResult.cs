using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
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
        private readonly EndiciaInsufficientFundsException deprecatedPostal;
        private readonly UspsInsufficientFundsException deprecatedUsps;
        private readonly bool isPostalShipment;
        private readonly bool isExcluded;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentResult(IShipmentStepState context, bool isPostalShipment,
            string processingErrorMessage, EndiciaInsufficientFundsException deprecatedPostal, UspsInsufficientFundsException deprecatedUsps)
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
        public EndiciaInsufficientFundsException PostalSettings => deprecatedPostal;

        /// <summary>
        /// USPS error found while processing, if any
        /// </summary>
        public UspsInsufficientFundsException UspsSettings => deprecatedUsps;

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

        /// <summary>
        /// The shipment that was processed
        /// </summary>
        public ShipmentEntity OriginalShipment => shipment;

        /// <summary>
        /// The insufficient funds error of the USPS or Endicia account, if any
        /// </summary>
        public Exception OutOfFundsException => (Exception) deprecatedUsps ?? deprecatedPostal;

        /// <summary>
        /// No carrier of this version raises a terms-and-conditions error, so there is none
        /// </summary>
        public Exception TermsAndConditionsException => null;

        /// <summary>
        /// A WorldShip shipment processed without error was exported to WorldShip
        /// </summary>
        public bool WorldshipExported => Success && shipment.ShipmentTypeCode == ShipmentTypeCode.UpsWorldShip;

        /// <summary>
        /// The shipment was processed without an error
        /// </summary>
        public bool Success => IsNoOp;
    }
}
