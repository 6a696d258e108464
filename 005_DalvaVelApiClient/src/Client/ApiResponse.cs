using System.Collections.Generic;

namespace DalvaVel.ApiClient.Client
{
    /// <summary>
    /// Status, headers and parsed body of a call.
    /// </summary>
    public class ApiResponse<T>
    {
        public ApiResponse(int statusCode, IDictionary<string, string> headers, T data)
        {
            StatusCode = statusCode;
            Headers = headers;
            Data = data;
        }

        public int StatusCode { get; }

        public IDictionary<string, string> Headers { get; }

        public T Data { get; }
    }
}
