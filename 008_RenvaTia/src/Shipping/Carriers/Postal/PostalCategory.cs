namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Confirmation (delivery/signature) service of a postal shipment, stored in its Confirmation field.
    /// The Express1 client's names stand for the same services: DeliveryConfirmation, SignatureConfirmation,
    /// Adult21 (adult signature required), Adult18 (adult signature restricted).
    /// </summary>
    public enum PostalCategory
    {
        None = 0,
        Delivery = 1,
        Signature = 2,
        AdultSignature = 3,
        Carrier = 4,
        AdultSignatureRestricted = 5,
        SignatureRestricted = 6,
        Certified = 7,

        DeliveryConfirmation = Delivery,
        SignatureConfirmation = Signature,
        Adult21 = AdultSignature,
        Adult18 = AdultSignatureRestricted,
        AdultSignatureRequired = AdultSignature
    }
}
