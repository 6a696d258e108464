namespace RenvaTia.Shipping
{
    /// <summary>
    /// Kinds of shipping documents stored beside the labels (their names are the stored resources' label prefixes)
    /// </summary>
    public enum ShippingLabelDocumentType
    {
        Custom
    }
}
