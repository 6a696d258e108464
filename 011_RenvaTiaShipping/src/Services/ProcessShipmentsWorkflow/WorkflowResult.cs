using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Services.ProcessShipmentsWorkflow
{
    /// <summary>
    /// The outcome of processing a batch of shipments
    /// </summary>
    public class WorkflowResult
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WorkflowResult(RateItem rateSelection)
        {
            RateSelection = rateSelection;
        }

        /// <summary>
        /// The rate the labels were requested with, if any
        /// </summary>
        public RateItem RateSelection { get; }

        /// <summary>
        /// The error messages of the shipments that failed
        /// </summary>
        public List<string> NewErrors { get; } = new List<string>();

        /// <summary>
        /// The first error telling that an account ran out of funds
        /// </summary>
        public Exception OutOfFundsException { get; set; }

        /// <summary>
        /// The first error telling that an account's terms and conditions are not accepted
        /// </summary>
        public Exception TermsAndConditionsException { get; set; }

        /// <summary>
        /// Whether any shipment was exported to WorldShip
        /// </summary>
        public bool WorldshipExported { get; set; }

        /// <summary>
        /// The ShipSense hash keys of the orders whose shipments were processed
        /// </summary>
        public List<string> OrderHashes { get; } = new List<string>();

        /// <summary>
        /// The shipments of the batch as processing left them
        /// </summary>
        public List<ShipmentEntity> Shipments { get; } = new List<ShipmentEntity>();
    }
}
