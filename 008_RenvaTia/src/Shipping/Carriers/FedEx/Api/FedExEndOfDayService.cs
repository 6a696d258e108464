using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Close.Request;
using RenvaTia.Shipping.Carriers.FedEx.Api.Close.Request.Manipulators;
using RenvaTia.Shipping.Carriers.FedEx.Api.Close.Response;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Tracking;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Runs the FedEx end of day close (ground and SmartPost) and tracking through the FedEx web services
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SelfAndServices)]
    public class FedExEndOfDayService : IFedExEndOfDayService
    {
        private readonly IFedExWebServiceClient webClient;
        private readonly FedExResponseProcessor responseFactory;
        private readonly IFedExTrackingService trackingService;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExEndOfDayService(IFedExWebServiceClient webClient, FedExResponseProcessor responseFactory, IFedExTrackingService trackingService)
        {
            this.webClient = webClient;
            this.responseFactory = responseFactory;
            this.trackingService = trackingService;
        }

        /// <summary>
        /// Closes the account's ground and SmartPost shipments; the saved close, null when there was nothing to close
        /// </summary>
        public FedExEndOfDayCloseEntity GetEndOfDayClose(FedExAccountEntity account)
        {
            GroundCloseResponse ground = (GroundCloseResponse) Close(new CloseRequest(Manipulators(new GroundCloseRequestManipulator()), null, webClient, responseFactory, account));
            SmartPostCloseResponse smartPost = (SmartPostCloseResponse) Close(new CloseAlternateRequest(Manipulators(new SmartPostCloseRequestManipulator()), null, webClient, responseFactory, account));

            return ground.CloseEntity() ?? smartPost.CloseEntity();
        }

        /// <summary>
        /// Gets the tracking details of the shipment
        /// </summary>
        public DetailSection GetTrackingInfo(ShipmentEntity shipment) => trackingService.GetTrackingResult(shipment, shipment.TrackingNumber);

        /// <summary>
        /// Not offered here: the program submits the close through GetEndOfDayClose
        /// </summary>
        public FedExEndOfDayCloseEntity SubmitEndOfDayClose(FedExAccountEntity account) => throw new NotSupportedException();

        /// <summary>
        /// Not offered here: nothing in the program resets a close
        /// </summary>
        public void ResetEndOfDayClose(FedExAccountEntity account) => throw new NotSupportedException();

        /// <summary>
        /// Not offered here: the program finds locations through its GlobalShipAddress client
        /// </summary>
        public DistanceAndLocationDetail[] GetDistanceAndLocations(IShipmentEntity shipment) => throw new NotSupportedException();

        /// <summary>
        /// Not offered here: the program's FedEx services come from its shipment type
        /// </summary>
        public ServiceResult<Result2<IEnumerable<IFedExShipmentPackage>>> GetAvailableServices(ShipmentEntity shipment) => throw new NotSupportedException();

        /// <summary>
        /// Not offered here: the program ships through its label service
        /// </summary>
        public void SubmitShipment(ShipmentEntity shipment) => throw new NotSupportedException();

        /// <summary>
        /// Not offered here: the program rates through its rate client
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment, IWebClient proxy) => throw new NotSupportedException();

        /// <summary>
        /// The manipulators of a close request, ending with the one of its kind
        /// </summary>
        private static List<CarrierManipulator> Manipulators(CarrierManipulator kind) => new List<CarrierManipulator>
        {
            new ClientDetailManipulator(),
            new AccountNumberManipulator(),
            new VersionManipulator(),
            kind
        };

        /// <summary>
        /// Send a close request and complete its response
        /// </summary>
        private static CarrierAccountContext Close(CarrierRequest request)
        {
            CarrierAccountContext response = request.Execute();
            response.Complete();
            return response;
        }
    }
}
