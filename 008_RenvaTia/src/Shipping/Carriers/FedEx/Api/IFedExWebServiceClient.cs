using RenvaTia.Shipping.Carriers.FedEx.WebServices;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.PackageMovement;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Track;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Interface for making FedEx API calls
    /// </summary>
    public interface IFedExWebServiceClient
    {
        /// <summary>
        /// Deletes the shipment described by the request
        /// </summary>
        ShipmentReply DeleteShipment(DeleteShipmentRequest request);

        /// <summary>
        /// This request register a web user by providing contact information and web user identification information.
        /// </summary>
        RegisterWebUserReply RegisterWebUser(RegisterWebUserRequest request);

        /// <summary>
        /// This service is used to request the subscription type for a particular user
        /// </summary>
        SubscriptionReply Subscribe(SubscriptionRequest request);

        /// <summary>
        /// Processes a ShipmentRequest.
        /// </summary>
        ServiceResult<Result2<ProcessShipmentReply>> ProcessShipment(ProcessShipmentRequest request);

        /// <summary>
        /// Get the version of services supported by the server
        /// </summary>
        VersionCaptureReply VersionCapture(VersionCaptureRequest request);

        /// <summary>
        /// Get rates for the given shipment
        /// </summary>
        RateReply GetRates(RateRequest request, IShipmentEntity shipment);

        /// <summary>
        /// Performs shipping operations against the requested postal code.
        /// </summary>
        PostalCodeInquiryReply PostalCodeInquiry(PostalCodeInquiryRequest request);

        /// <summary>
        /// Service that provides information on registered FedEx locations and their
        /// services offered. Searches can be done against specific location IDs or 
        /// geographic areas.
        /// </summary>
        Result2<SearchLocationsReply> SearchLocations(WebServices.GlobalShipAddress.SearchLocationsRequest request);

        /// <summary>
        /// Performs close operations on a ground carrier.
        /// </summary>
        GroundCloseReply GroundClose(GroundCloseRequest request);

        /// <summary>
        /// Performs close operations on a smart post carrier.
        /// </summary>
        SmartPostCloseReply SmartPostClose(SmartPostCloseRequest request);

        /// <summary>
        /// Track a package according to the specified tracking number
        /// </summary>
        TrackReply Track(TrackRequest request);

        /// <summary>
        /// Uploads documents to the FedEx OLIVE system.
        /// </summary>
        UploadImagesReply UploadImages(UploadImagesRequest request);
    }
}
