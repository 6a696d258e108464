namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// The packaging of a DHL Express package
    /// </summary>
    public enum DhlExpressPackageType
    {
        YourPackaging
    }

    /// <summary>
    /// The kind of the recipient's customs tax id; none until one is chosen
    /// </summary>
    public enum CustomsTaxIdType
    {
        None
    }

    /// <summary>
    /// The authority that issued the recipient's customs tax id; undefined until one is chosen
    /// </summary>
    public enum CustomsTaxIdIssuingAuthority
    {
        Undefined
    }

    /// <summary>
    /// The messages of the DHL Express shipment type (their texts were not shipped: each reads as its name)
    /// </summary>
    public enum DalvaVelResultErrorCode
    {
        InvalidRequestOrClientRequestError,
        ShipmentAlreadyProcessed,
        ShipmentRequestNotProcessed,
        ProcessShipmentPackageRequired,
        InvalidDhlExpressPackageIndex,
        DalvaVelUnknownException,
        NonUnsupportedException
    }
}
