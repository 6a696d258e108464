using System.Collections.Generic;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// The combine/split status of an order's content
    /// </summary>
    public interface IContentStatusQuery
    {
        /// <summary>
        /// Success when the given order is combined or split
        /// </summary>
        OperationResult GetContentStatus(IEnumerable<long> orderIDs);
    }
}
