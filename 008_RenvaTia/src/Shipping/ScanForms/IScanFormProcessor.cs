using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.ScanForms
{
    /// <summary>
    /// Creates scan forms for shipments
    /// </summary>
    public interface IScanFormProcessor
    {
        /// <summary>
        /// Create the entities for the batch and shipments
        /// </summary>
        IEnumerable<IEntity2> CreateEntities(ScanFormBatch batch, IEnumerable<ShipmentEntity> shipments);
    }
}
