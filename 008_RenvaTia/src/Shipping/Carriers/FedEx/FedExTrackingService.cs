using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Request;
using RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Request.Manipulators;
using RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Response;
using RenvaTia.Shipping.Tracking;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Carriers.FedEx;

/// <summary>
/// Gets FedEx tracking results through the FedEx track web service
/// </summary>
[ComponentRegistration(ComponentLifetime.SelfAndServices)]
public class FedExTrackingService : IFedExTrackingService
{
    private readonly IFedExWebServiceClient webClient;
    private readonly FedExResponseProcessor responseFactory;

    /// <summary>
    /// Constructor
    /// </summary>
    public FedExTrackingService(IFedExWebServiceClient webClient, FedExResponseProcessor responseFactory)
    {
        this.webClient = webClient;
        this.responseFactory = responseFactory;
    }

    /// <summary>
    /// Get the tracking result for a given shipment (its tracking number is the shipment's)
    /// </summary>
    public DetailSection GetTrackingResult(ShipmentEntity shipment, string trackingNumber)
    {
        List<CarrierManipulator> manipulators = new List<CarrierManipulator>
        {
            new ClientDetailManipulator(),
            new FedExClientDetailManipulator(),
            new VersionManipulator(),
            new TrackingSelectionManipulator()
        };

        TrackingRequest request = new TrackingRequest(manipulators, shipment, webClient, responseFactory,
            FedExAccountCache.GetAccountById(shipment.FedEx.FedExAccountID));

        TrackingResponse response = (TrackingResponse) request.Execute();
        response.Complete();

        return response.Result;
    }
}
