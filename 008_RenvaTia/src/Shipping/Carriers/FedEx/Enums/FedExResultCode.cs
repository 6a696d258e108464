namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// Errors of the FedEx shipment type (their text is the message of the FedExException)
    /// </summary>
    public enum FedExResultCode
    {
        PackageRequired = 0,
    }
}
