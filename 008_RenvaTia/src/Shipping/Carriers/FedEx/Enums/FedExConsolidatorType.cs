namespace RenvaTia.Shipping.Carriers.FedEx.Enums
{
    /// <summary>
    /// The consolidator of a FedEx shipment; None = no consolidation (its text is the error when the knowledgebase packages cannot be synced)
    /// </summary>
    public enum FedExConsolidatorType
    {
        None = 0,
    }
}
