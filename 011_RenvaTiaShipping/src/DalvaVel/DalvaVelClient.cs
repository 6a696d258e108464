using System.Threading.Tasks;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.DalvaVel.DTOs;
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
    /// Parse an address written as text into its parts
    /// </summary>
    Task<RecognizedAddress> RecognizeAddress(string address);
}
