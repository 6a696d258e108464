using System;
using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// A result from the label retrieve
    /// </summary>
    public class LabelRetrievalResult : IShipmentStepContext
    {
        private readonly int index;
        private readonly ShipmentEntity shipment;
        private readonly List<ShipmentFieldIndex> fieldIndexes;
        private readonly ShipmentLabel executionResult;
        private readonly ShipmentEntity referenceShipment;
        private readonly StoreEntity store;
        private readonly IDisposable scope;
        private readonly bool isProcessed;
        private readonly ShippingException shippingError;
        private readonly ServiceResult<ShipmentLabel> result;

        /// <summary>
        /// Constructor
        /// </summary>
        public LabelRetrievalResult(IShipmentBatchContext context)
        {
            index = context.Position;
            scope = context.Scope;
            shippingError = context.Error;
            isProcessed = context.IsCancelled;
            store = context.Store;
            referenceShipment = context.Shipment;
        }

        /// <summary>
        /// Constructor for cancel
        /// </summary>
        public LabelRetrievalResult(IShipmentBatchContext context, bool isProcessed) : this(context)
        {
            this.isProcessed = isProcessed;
        }

        /// <summary>
        /// Constructor for errors
        /// </summary>
        public LabelRetrievalResult(IShipmentBatchContext context, ShippingException shippingError) : this(context)
        {
            this.shippingError = shippingError;
        }

        /// <summary>
        /// Constructor for errors
        /// </summary>
        public LabelRetrievalResult(IShipmentBatchContext context, ShipmentEntity referenceShipment, ShippingException shippingError) : this(context, shippingError)
        {
            this.referenceShipment = referenceShipment;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LabelRetrievalResult(IShipmentBatchContext context,
            ServiceResult<ShipmentLabel> result,
            ShipmentEntity referenceShipment,
            ShipmentEntity shipment,
            List<ShipmentFieldIndex> fieldIndexes) : this(context)
        {
            index = context.Position;

            executionResult = result.Value;
            this.result = result;

            this.referenceShipment = referenceShipment;
            this.shipment = shipment;
            this.fieldIndexes = fieldIndexes;
        }

        /// <summary>
        /// The position of the shipment in the batch
        /// </summary>
        public int Index => index;

        /// <summary>
        /// The associated shipment entity
        /// </summary>
        public ShipmentEntity Shipment => shipment;

        /// <summary>
        /// The field indexes of the shipment
        /// </summary>
        public List<ShipmentFieldIndex> FieldIndexes => fieldIndexes;

        /// <summary>
        /// The label that was retrieved
        /// </summary>
        public ShipmentLabel ExecutionResult => executionResult;

        /// <summary>
        /// The shipment that was worked on
        /// </summary>
        public ShipmentEntity ReferenceShipment => referenceShipment;

        /// <summary>
        /// The store associated with the shipment that was used to generate the label.
        /// </summary>
        public StoreEntity Store => store;

        /// <summary>
        /// The scope for the shipment being used
        /// </summary>
        public IDisposable Scope => scope;

        /// <summary>
        /// Flag indicating if the user cancelled the operation
        /// </summary>
        public bool IsProcessed => isProcessed;

        /// <summary>
        /// The shipping exception, if any, associated with the operation
        /// </summary>
        public ShippingException ShippingError => shippingError;

        /// <summary>
        /// Flag indicating if the operation was a success
        /// </summary>
        public bool IsComplete => ShippingError == null && !IsProcessed;

        /// <summary>
        /// The result returned from the shipment processing
        /// </summary>
        public ServiceResult<ShipmentLabel> Result => result;
    }
}
