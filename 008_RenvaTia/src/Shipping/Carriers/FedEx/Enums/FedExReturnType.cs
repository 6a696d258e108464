namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// How a FedEx return label is made (what FedExShipmentEntity/FedExProfileEntity.ReturnType store)
    /// </summary>
    public enum FedExReturnType
    {
        ExpectedPackageAutoprintLabel = 0,
        PrintBarcodeLabelReturn = 1,
    }
}
