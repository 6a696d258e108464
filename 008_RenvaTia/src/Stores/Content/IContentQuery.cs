using System.Collections.Generic;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Whether orders hold content changed in the program (combined or split)
    /// </summary>
    public interface IContentQuery
    {
        /// <summary>
        /// Success when any of the given orders had its content changed by a combine or a split
        /// </summary>
        OperationResult GetContentResult(IEnumerable<long> orderIDs);
    }
}
