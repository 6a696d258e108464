namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The admissibility packaging of a FedEx customs shipment (FedExShipmentEntity.CustomsAdmissibilityPackaging)
    /// </summary>
    public enum FedExCustomsAdmissibilityPackagingType
    {
        Box = 0,
    }
}
