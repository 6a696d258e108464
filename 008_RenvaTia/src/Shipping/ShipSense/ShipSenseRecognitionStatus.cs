namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// Where an order stands in ShipSense recognition (OrderEntity.ShipSenseRecognitionStatus); new orders start at NotProcessed (0)
    /// </summary>
    public enum ShipSenseRecognitionStatus
    {
        NotProcessed = 0
    }
}
