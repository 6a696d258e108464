using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Reads the combine/split status of orders from the database
    /// </summary>
    [Component]
    public class OrderContentQuery : IContentQuery, IContentStatusQuery
    {
        /// <summary>
        /// Success when any of the given orders had its content changed by a combine or a split
        /// </summary>
        public OperationResult GetContentResult(IEnumerable<long> orderIDs)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                bool changed = orderIDs.Chunk(1000).Any(batch => OrderCollection.GetCount(adapter,
                    new FieldCompareRangePredicate(OrderFields.OrderID, null, batch.Cast<object>().ToArray()) &
                    OrderFields.CombineSplitStatus != CombineSplitStatusType.None) > 0);

                return changed ? OperationResult.Success() : OperationResult.FromError("None of the orders is combined or split.");
            }
        }

        /// <summary>
        /// Success when the given order is combined or split
        /// </summary>
        public OperationResult GetContentStatus(IEnumerable<long> orderIDs) => GetContentResult(orderIDs);
    }
}
