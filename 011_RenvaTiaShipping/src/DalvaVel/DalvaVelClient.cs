using System.Collections.Generic;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.DalvaVel.DTOs.CarrierAccount;
using RenvaTia.Stores.Content.Controls;

namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// The calls of the DalvaVel shipping API the carriers make (DalvaVelService is the client)
/// </summary>
public interface DalvaVelClient
{
    /// <summary>
    /// Rate a shipment
    /// </summary>
    Task<RateShipmentResponse> RateShipment(RateShipmentRequest rateShipmentRequest, ApiLogSource apiLogSource);

    /// <summary>
    /// Buy a label
    /// </summary>
    Task<Label> PurchaseLabel(PurchaseLabelRequest labelRequest, ApiLogSource apiLogSource, ServiceResult<ShipmentLabel> telemetricResult);

    /// <summary>
    /// Void a label
    /// </summary>
    Task<VoidLabelResponse> VoidLabel(string labelId, ApiLogSource apiLogSource);

    /// <summary>
    /// Track a label by its DalvaVel label id
    /// </summary>
    Task<TrackingInformation> GetTrackingInformation(string labelId, ApiLogSource apiLogSource);

    /// <summary>
    /// Track a shipment by carrier code and tracking number
    /// </summary>
    Task<TrackingInformation> GetTrackingInformationByCarrier(string carrierCode, string trackingNumber, ApiLogSource apiLogSource);

    /// <summary>
    /// Connect a Stamps account
    /// </summary>
    Task<Result2<string>> ConnectStampsAccount(string username, string password);

    /// <summary>
    /// Remove a Stamps account from the DalvaVel registry
    /// </summary>
    Task<OperationResult> DeleteStampsAccount(string dalvaVelCarrierId);

    /// <summary>
    /// Register a FedEx account; the result holds its DalvaVel carrier id
    /// </summary>
    Task<Result2<string>> ConnectFedExAccount(FedExAccountEntity account, CarrierAccountOptions options);

    /// <summary>
    /// Update the settings of a registered FedEx account
    /// </summary>
    Task<OperationResult> UpdateFedExSettings(IFedExAccountEntity account, CarrierAccountOptions options = null);

    /// <summary>
    /// Removes a FedEx account from the registry at DalvaVel
    /// </summary>
    Task<OperationResult> DeleteCarrierAccount(string dalvaVelCarrierId);

    /// <summary>
    /// The carrier's service points near the shipment's address
    /// </summary>
    Task<Result2<ListServicePointsResponse>> ListServicePoints(string provider, ShipmentEntity shipment, int radius = 50, int maxResults = 10);

    /// <summary>
    /// Recognize an address in a pasted text
    /// </summary>
    Task<RecognizedAddress> RecognizeAddress(string address);

    /// <summary>
    /// Create a manifest of the labels
    /// </summary>
    Task<Result2<CreateManifestResponse>> CreateManifest(List<string> dalvaVelLabelIds, ILog log);
}
