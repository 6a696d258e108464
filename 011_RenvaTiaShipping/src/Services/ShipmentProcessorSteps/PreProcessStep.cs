using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// First step of processing: loads the shipment's data and store, giving the context the label steps run in
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class PreProcessStep
    {
        private readonly CarrierAccountResolver shippingManager;
        private Action onConfigured;

        /// <summary>
        /// Constructor
        /// </summary>
        public PreProcessStep(CarrierAccountResolver shippingManager)
        {
            this.shippingManager = shippingManager;
        }

        /// <summary>
        /// The callback called each time a shipment has been prepared for its label
        /// </summary>
        public void SetConfiguredCallback(Action onConfigured) => this.onConfigured = onConfigured;

        /// <summary>
        /// Load the shipment's data and store; a shipment that already failed, or a cancelled batch, goes on as it is
        /// </summary>
        public async Task<IShipmentBatchContext> PrepareShipment(ShipmentRequest request)
        {
            if (request.CancellationSource.IsCancellationRequested || request.Error != null)
            {
                return new ShipmentBatchContext(request, request.Shipment, null, null, AsShippingException(request.Error));
            }

            try
            {
                ShipmentEntity shipment = await Task.Run(() => shippingManager.RefreshShipment(request.Shipment)).ConfigureAwait(false);
                StoreEntity store = StoreLookup.GetRelatedStore(shipment.OrderID);

                onConfigured?.Invoke();

                return new ShipmentBatchContext(request, shipment, store, new ShipmentConcurrencyScope(shipment), null);
            }
            catch (Exception ex)
            {
                return new ShipmentBatchContext(request, request.Shipment, null, null, AsShippingException(ex));
            }
        }

        /// <summary>
        /// The error as a shipping exception
        /// </summary>
        private static ShippingException AsShippingException(Exception ex) =>
            ex == null ? null : ex as ShippingException ?? new ShippingException(ex.Message, ex);

        /// <summary>
        /// The context of one shipment of the batch
        /// </summary>
        private class ShipmentBatchContext : IShipmentBatchContext
        {
            private readonly ShipmentRequest request;

            /// <summary>
            /// Constructor
            /// </summary>
            public ShipmentBatchContext(ShipmentRequest request, ShipmentEntity shipment, StoreEntity store, IDisposable scope, ShippingException error)
            {
                this.request = request;
                Shipment = shipment;
                Store = store;
                Scope = scope;
                Error = error;
            }

            public int Position => request.Index;

            public bool IsCancelled => request.CancellationSource.IsCancellationRequested;

            public IDisposable Scope { get; }

            public ShippingException Error { get; }

            public ShipmentEntity Shipment { get; }

            public IEnumerable<ShipmentEntity> Shipments => new[] { Shipment };

            /// <summary>
            /// The shipment goes on to its label: it has no error and the batch is not cancelled
            /// </summary>
            public bool IsLast => Error == null && !IsCancelled;

            public StoreEntity Store { get; }
        }
    }
}
