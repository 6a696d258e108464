using System.Runtime.CompilerServices;

namespace RenvaTia.Api
{
    /// <summary>
    /// Context of the API
    /// </summary>
    public interface IApiContext
    {
        /// <summary>
        /// Status of the API service
        /// </summary>
        ServiceStatus Settings { get; }

        /// <summary>
        /// Id of the default store, if any
        /// </summary>
        long? DefaultStoreId { get; }
    }
}
