using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// Repository for working with scan form data
    /// </summary>
    public interface IScanFormResellerType
    {
        /// <summary>
        /// Find the id of the batch
        /// </summary>
        long FindItemId(ScanFormBatch batch);

        /// <summary>
        /// Get the batches of the source
        /// </summary>
        IEnumerable<ScanFormBatch> GetScanFormItems(ScanForm2 source);

        /// <summary>
        /// Get the batch summaries related to the source
        /// </summary>
        IEnumerable<ScanFormSummary> GetRelatedBatches(ScanForm2 source);

        /// <summary>
        /// Get the ids matching the predicate
        /// </summary>
        IEnumerable<long> GetIdsByPredicate(RelationPredicateBucket bucket);
    }
}
