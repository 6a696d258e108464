using Selteza.Shared.Utility;

namespace RenvaTia.Common
{
    /// <summary>
    /// Creates a result for a value
    /// </summary>
    public interface IResultFactory<TObject>
    {
        /// <summary>
        /// Create a result for the given value
        /// </summary>
        OperationResult CreateResult(TObject value);
    }
}
