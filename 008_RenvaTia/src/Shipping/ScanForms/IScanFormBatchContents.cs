namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// Contents of a scan form batch
    /// </summary>
    public interface IScanFormBatchContents
    {
        /// <summary>
        /// Count the forms in the batch
        /// </summary>
        int GetShipmentCount(ScanFormBatch batch);
    }
}
