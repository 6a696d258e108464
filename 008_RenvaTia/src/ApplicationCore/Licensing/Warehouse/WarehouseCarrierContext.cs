using RestSharp;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Creates warehouse requests
    /// </summary>
    public interface WarehouseCarrierContext
    {
        /// <summary>
        /// Create a request
        /// </summary>
        IRestRequest CreateRequest(string resource, Method method, object requestData);
    }
}
