/*
 * Used while building a FedEx ship request, but only when the environment allows multi-piece
 * shipments and the shipment has a reference PO. It makes sure the request has a transaction
 * detail, then stores a sanitized form of the PO as the customer transaction id. Preparation
 * always returns success.
 */
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Request;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Response;
using RenvaTia.Shipping.Carriers.FedEx.WebServices;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Manipulator for handling reference PO automation
    /// </summary>
    public class ReferencePoManipulator : IFedExShipmentRequestBuilder
    {
        private readonly FedExShippingApi requestFactory;
        private readonly FedExEnvironment settings;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReferencePoManipulator(FedExShippingApi requestFactory, FedExEnvironment settings)
        {
            this.settings = settings;
            this.requestFactory = requestFactory;
        }

        /// <summary>
        /// Do we use this manipulator for manipulating the given request?
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int packageIndex)
        {
            // Both conditions must hold, so a null or empty PO skips this builder even for
            // multi-piece shipments.
            return settings.IsMultiPiece() && !string.IsNullOrEmpty(shipment.FedEx.ReferencePO);
        }

        /// <summary>
        /// Execute the request manipulator
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int packageIndex)
        {
            // This must run before the assignment below, because a new request may have no
            // transaction detail to write to.
            EnsureTransactionDetailExists(request);

            // Any existing customer transaction id is replaced, and the PO passes through the
            // factory's sanitizer together with the shipment.
            request.TransactionDetail.CustomerTransactionId = requestFactory.SanitizeCustomerTransactionID(shipment.FedEx.ReferencePO, shipment);

            return Result2<ProcessShipmentRequest>.FromSuccess(request);
        }

        /// <summary>
        /// Ensure that the transaction detail exists on the request
        /// </summary>
        private void EnsureTransactionDetailExists(ProcessShipmentRequest request)
        {
            // The returned object is discarded, so this call is made only for its side effect on
            // the request.
            request.GetOrCreate(r => r.TransactionDetail);
        }
    }
}
