namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The ancillary endorsement of a SmartPost shipment
    /// </summary>
    public enum FedExSmartPostEndorsement
    {
        None = 0,
        AddressCorrection = 1,
        CarrierLeaveIfNoResponse = 2,
        ChangeService = 3,
        ForwardingService = 4,
        ReturnService = 5,

        // Other names the code uses for the values above
        AddressCorrectionService = AddressCorrection,
        LeaveIfNoResponse = CarrierLeaveIfNoResponse,
        ChangeServiceRequested = ChangeService,
        ForwardingServiceRequested = ForwardingService,
    }
}
