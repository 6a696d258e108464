namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The kind of the recipient's tax id on FedEx customs (FedExShipmentEntity.CustomsRecipientTINType)
    /// </summary>
    public enum FedExCustomsRecipientTINType
    {
        None = 0,
    }
}
