namespace RenvaTia.Shipping.Services.ProcessShipmentsWorkflow
{
    /// <summary>
    /// How a workflow works through the shipments of a batch
    /// </summary>
    public enum WorkflowMode
    {
        /// <summary>
        /// One shipment after another
        /// </summary>
        Serial,

        /// <summary>
        /// Several shipments at once
        /// </summary>
        Parallel
    }
}
