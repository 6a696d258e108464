using System;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// The final result of processing one shipment, as the workflows gather it
    /// </summary>
    public interface FinalShipment
    {
        /// <summary>
        /// The shipment that was processed
        /// </summary>
        ShipmentEntity OriginalShipment { get; }

        /// <summary>
        /// The error message to show for the shipment, if any
        /// </summary>
        string ErrorMessage { get; }

        /// <summary>
        /// The error telling that the account ran out of funds, if any
        /// </summary>
        Exception OutOfFundsException { get; }

        /// <summary>
        /// The error telling that the account's terms and conditions are not accepted, if any
        /// </summary>
        Exception TermsAndConditionsException { get; }

        /// <summary>
        /// Whether the shipment was exported to WorldShip
        /// </summary>
        bool WorldshipExported { get; }

        /// <summary>
        /// Whether the shipment was processed without an error
        /// </summary>
        bool Success { get; }
    }
}
