using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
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
            object[] keys = orderIDs.Cast<object>().ToArray();
            if (keys.Length == 0)
            {
                return OperationResult.FromError("No orders are selected.");
            }

            using (DataConnection2 adapter = new DataConnection2())
            {
                int count = OrderCollection.GetCount(adapter, new FieldCompareRangePredicate(OrderFields.OrderID, null, keys) &
                    OrderFields.CombineSplitStatus != CombineSplitStatusType.None);

                return count > 0 ? OperationResult.Success() : OperationResult.FromError("None of the orders is combined or split.");
            }
        }

        /// <summary>
        /// Success when the given order is combined or split
        /// </summary>
        public OperationResult GetContentStatus(IEnumerable<long> orderIDs) => GetContentResult(orderIDs);
    }
}
