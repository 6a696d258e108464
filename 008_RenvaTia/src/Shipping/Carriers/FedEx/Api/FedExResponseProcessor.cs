/*
 * Turns raw carrier web-service reply objects into typed response wrappers, each built with the
 * request's log entry. Each public method takes the reply as a plain object and checks its runtime
 * type. On a mismatch it throws a CarrierException whose message is the error enum's name.
 * Otherwise it builds one response type around the reply. The close and tracking wrappers also get
 * a one-item list of manipulators to apply to the reply. The methods share no state, so calls may
 * come in any order.
 */
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Close.Response;
using RenvaTia.Shipping.Carriers.FedEx.Api.Close.Response.Manipulators;
using RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Response;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Response;
using RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Response.Manipulators;
using RenvaTia.Shipping.Carriers.FedEx.Api.UploadDocuments.Response;
using RenvaTia.Shipping.Carriers.FedEx.Api.Void.Response;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Track;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument;
using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Creates FedEx responses from raw replies
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class FedExResponseProcessor : FedExApiBase, CarrierApi
    {
        /// <summary>
        /// Create GroundClose response
        /// </summary>
        public CarrierAccountContext ProcessShipment(object rawResponse, CarrierRequest apiLogEntry)
        {
            GroundCloseReply response = rawResponse as GroundCloseReply;
            // A null reply and a reply of any other type both end here, because the as-cast gives
            // null in both cases.
            if (response == null)
            {
                // Translate returns the enum member's name, so the message reads
                // "ResponseObjectNotRecognized".
                throw new CarrierException(Translate(ApiLoggedError.ResponseObjectNotRecognized));
            }

            // The wrapper gets a new list each call, holding only the ground-close manipulator, so
            // no manipulator state carries over between responses.
            return new GroundCloseResponse(new List<CloseResponseManipulatorBase>
            {
                new GroundCloseManipulator()
            }, response, apiLogEntry);
        }

        /// <summary>
        /// Create SmartPostClose response
        /// </summary>
        public CarrierAccountContext VoidShipment(object rawResponse, CarrierRequest apiLogEntry)
        {
            // The reply must be a SmartPostCloseReply, not a ground-close reply, even though both
            // lead to close responses.
            SmartPostCloseReply response = rawResponse as SmartPostCloseReply;
            if (response == null)
            {
                throw new CarrierException(Translate(ApiLoggedError.ResponseObjectNotRecognized));
            }

            // This works like the ground-close path, but the single manipulator is the SmartPost
            // one.
            return new SmartPostCloseResponse(new List<CloseResponseManipulatorBase>
            {
                new SmartPostCloseResponseManipulator()
            }, response, apiLogEntry);
        }

        /// <summary>
        /// Create Void response
        /// </summary>
        public CarrierAccountContext GetTracking(object rawResponse, CarrierRequest apiLogEntry)
        {
            // The pattern test fails for null, so a missing reply throws here rather than failing
            // later inside VoidResponse.
            if (!(rawResponse is ShipmentReply response))
            {
                throw new CarrierException(Translate(ApiLoggedError.ResponseObjectNotRecognized));
            }

            // A ShipmentReply is wrapped as a void response, with no manipulators.
            return new VoidResponse(response, apiLogEntry);
        }

        /// <summary>
        /// Create RegisterWebUser response
        /// </summary>
        public CarrierAccountContext BeginOperation(object rawResponse, CarrierRequest apiLogEntry)
        {
            // The constant only gives the failure branch a short name; it holds the same error
            // value that the other methods pass inline.
            const ApiLoggedError Error = ApiLoggedError.ResponseObjectNotRecognized;

            // The success path returns early, so the throw below runs only for null or an
            // unexpected reply type.
            if (rawResponse is RegisterWebUserReply response)
            {
                return new RegisterWebUserResponse(response, apiLogEntry);
            }

            throw new CarrierException(Translate(Error));
        }

        /// <summary>
        /// Create Subscription response
        /// </summary>
        public CarrierAccountContext BeginCancellation(object rawResponse, CarrierRequest apiLogEntry)
        {
            const ApiLoggedError Error = ApiLoggedError.ResponseObjectNotRecognized;

            // A SubscriptionReply is the only input accepted here; it is wrapped with no
            // manipulators.
            if (rawResponse is SubscriptionReply response)
            {
                return new SubscriptionResponse(response, apiLogEntry);
            }

            throw new CarrierException(Translate(Error));
        }

        /// <summary>
        /// Create tracking response
        /// </summary>
        public CarrierAccountContext CloseShipment(object rawResponse, CarrierRequest apiLogEntry)
        {
            // A TrackReply is the only input accepted; null or any other type throws.
            if (!(rawResponse is TrackReply response))
            {
                throw new CarrierException(Translate(ApiLoggedError.ResponseObjectNotRecognized));
            }

            // This is the only wrapper that also reads the log entry's ShipmentEntity. A null
            // apiLogEntry therefore throws NullReferenceException here instead of the
            // CarrierException.
            return new TrackingResponse(new List<ITrackingManipulator>
            {
                new TrackingDetailManipulator()
            },
            apiLogEntry.ShipmentEntity,
            response,
            apiLogEntry);
        }

        /// <summary>
        /// Create UploadDocuments response
        /// </summary>
        public CarrierAccountContext GetDocuments(object rawResponse, CarrierRequest apiLogEntry)
        {
            const ApiLoggedError Error = ApiLoggedError.ResponseObjectNotRecognized;

            // An UploadImagesReply is accepted and wrapped as an upload-documents response, with
            // no manipulators.
            if (rawResponse is UploadImagesReply response)
            {
                return new UploadDocumentsResponse(response, apiLogEntry);
            }

            throw new CarrierException(Translate(Error));
        }

        /// <summary>
        /// The message of an API error (its name)
        /// </summary>
        private static string Translate(ApiLoggedError error) => error.ToString();
    }
}
