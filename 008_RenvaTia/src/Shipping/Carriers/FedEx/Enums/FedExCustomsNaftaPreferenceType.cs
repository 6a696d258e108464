namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The NAFTA preference of a FedEx customs shipment (FedExShipmentEntity.CustomsNaftaPreferenceType)
    /// </summary>
    public enum FedExCustomsNaftaPreferenceType
    {
        NO_HISTORY = 0,
    }
}
