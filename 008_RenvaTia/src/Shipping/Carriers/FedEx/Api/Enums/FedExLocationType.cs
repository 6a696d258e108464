namespace RenvaTia.Shipping.Carriers.FedEx.Api.Enums
{
    /// <summary>
    /// The kind of FedEx location a hold-at-location shipment goes to (FedExShipmentEntity.HoldLocationType)
    /// </summary>
    public enum FedExLocationType
    {
        FedExExpressStationLocation = 0,
        FedExGroundTerminalLocation = 1,
        FedExOfficeLocation = 2,
        FedExOnSiteLocation = 3,
        FedExSelfServiceLocation = 4,
        FedExSmartPostHub = 5,
    }
}
