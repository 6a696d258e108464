namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// How the FedEx export is filed (FedExShipmentEntity.CustomsExportFilingOption)
    /// </summary>
    public enum FedExCustomsExportFilingOption
    {
        FilingElectronicallyOrThroughFpAndS = 0,
        None = 1,
    }
}
