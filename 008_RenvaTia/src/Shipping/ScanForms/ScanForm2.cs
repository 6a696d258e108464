using System.Collections.Generic;
using Autofac;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// A source of scan forms
    /// </summary>
    public interface ScanForm2
    {
        /// <summary>
        /// Get the entity
        /// </summary>
        IEntity2 GetEntity();

        /// <summary>
        /// Get the entity ids
        /// </summary>
        IEnumerable<long> GetEntityIds();

        /// <summary>
        /// Get the batches
        /// </summary>
        IEnumerable<ScanFormBatch> GetItems();

        /// <summary>
        /// Get the display name
        /// </summary>
        string GetDisplayName();

        /// <summary>
        /// Get the id of the batch
        /// </summary>
        long GetItemId(ScanFormBatch batch);

        /// <summary>
        /// Create a scan form processor
        /// </summary>
        IScanFormProcessor CreateLoader(ILifetimeScope lifetimeScope);

        /// <summary>
        /// Get the scan form confirmation
        /// </summary>
        IScanFormConfirmation GetFactory();
    }
}
