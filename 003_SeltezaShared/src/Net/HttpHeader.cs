using System;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// One HTTP header
    /// </summary>
    public class HttpHeader
    {
        public HttpHeader(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }
    }

    /// <summary>
    /// The response a request received
    /// </summary>
    public class ResponseEventArgs : EventArgs
    {
        public ResponseEventArgs(IHttpResponse response)
        {
            Response = response;
        }

        public IHttpResponse Response { get; }
    }
}
