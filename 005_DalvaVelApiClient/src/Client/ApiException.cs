using System;

namespace DalvaVel.ApiClient.Client
{
    /// <summary>
    /// A failed call to the DalvaVel service: the HTTP status (0 without response) and the body.
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public ApiException(int errorCode, string message, object errorContent) : this(errorCode, message)
        {
            ErrorContent = errorContent;
        }

        public int ErrorCode { get; }

        public object ErrorContent { get; }
    }
}
