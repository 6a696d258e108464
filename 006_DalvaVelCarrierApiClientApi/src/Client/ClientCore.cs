using System.Collections.Generic;

namespace DalvaVel.CarrierApi.Client.Client
{
    // The carrier API's interfaces name the client core in their own namespace; it is the one of
    // DalvaVel.ApiClient (same configuration, client and responses).

    public interface IApiAccessor : DalvaVel.ApiClient.Client.IApiAccessor
    {
    }

    public class ApiResponse<T> : DalvaVel.ApiClient.Client.ApiResponse<T>
    {
        public ApiResponse(int statusCode, IDictionary<string, string> headers, T data) : base(statusCode, headers, data)
        {
        }
    }
}
