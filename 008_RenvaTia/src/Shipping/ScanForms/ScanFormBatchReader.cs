using System;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;

namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// Provider for getting scan form batch related information
    /// </summary>
    public class ScanFormBatchReader : IScanFormBatchContents
    {
        /// <summary>
        /// Gets the count of shipments for a scan form batch.
        /// </summary>
        /// <param name="batch">The batch.</param>
        /// <returns></returns>
        public int GetShipmentCount(ScanFormBatch batch)
        {
            if (batch == null)
            {
                throw new ArgumentNullException("batch");
            }

            try
            {
                // grab the entity from the database so we have an accurate count value
                ScanFormBatchEntity dbBatch = new ScanFormBatchEntity(batch.BatchId);
                DataConnection2.CreateAdapter().FetchEntity(dbBatch);

                return dbBatch.ShipmentCount;
            }
            catch (ORMEntityOutOfSyncException ex)
            {
                throw new ShippingException(string.Format("Can't find scan form batch with batch id '{0}'.", batch.BatchId), ex);
            }
        }
    }
}
