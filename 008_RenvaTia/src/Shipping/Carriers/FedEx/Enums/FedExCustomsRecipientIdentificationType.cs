namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The kind of the recipient's identification on FedEx customs (FedExShipmentEntity.CustomsRecipientIdentificationType)
    /// </summary>
    public enum FedExCustomsRecipientIdentificationType
    {
        None = 0,
    }
}
