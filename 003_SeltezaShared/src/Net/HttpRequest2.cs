using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Selteza.Shared.Utility;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// A web request to a service: posts its variables (form-encoded) to the Uri, or sends them in the query of a GET,
    /// and gives back the response
    /// </summary>
    public class HttpRequest2
    {
        /// <summary>
        /// Raised with the web request just before it is sent, so the caller can add its headers
        /// </summary>
        public event EventHandler<HttpRequestSubmittingEventArgs> RequestSubmitting;

        /// <summary>
        /// The address the request goes to
        /// </summary>
        public Uri Uri { get; set; }

        /// <summary>
        /// How long to wait for the response
        /// </summary>
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(100);

        /// <summary>
        /// The HTTP method
        /// </summary>
        public HttpVerb Verb { get; set; } = HttpVerb.Post;

        /// <summary>
        /// The content type of the posted body
        /// </summary>
        public string ContentType { get; set; } = "application/x-www-form-urlencoded";

        /// <summary>
        /// Headers sent with the request
        /// </summary>
        public WebHeaderCollection Headers { get; } = new WebHeaderCollection();

        /// <summary>
        /// Whether the caller validates the server's certificate before the call
        /// </summary>
        public bool ForcePreCallCertificateValidation { get; set; }

        /// <summary>
        /// The variables the request sends
        /// </summary>
        public HttpVariableCollection Variables { get; } = new HttpVariableCollection();

        /// <summary>
        /// Text the request posts in place of its variables, when set
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The variables the request sends
        /// </summary>
        public HttpVariableCollection GetVariables() => Variables;

        /// <summary>
        /// Send the request and give back its response; an error status throws WebException
        /// </summary>
        public ApiResponse GetResponse()
        {
            string variables = string.Join("&", Variables.AllKeys.Select(key =>
                Uri.EscapeDataString(key ?? string.Empty) + "=" + Uri.EscapeDataString(Variables[key] ?? string.Empty)));
            bool inQuery = Verb == HttpVerb.Get || Verb == HttpVerb.Delete;

            Uri target = inQuery && variables.Length > 0 ?
                new UriBuilder(Uri) { Query = (Uri.Query.TrimStart('?') + (Uri.Query.Length > 1 ? "&" : string.Empty) + variables) }.Uri :
                Uri;

            HttpWebRequest request = (HttpWebRequest) WebRequest.Create(target);
            request.Method = EnumDescriptions.GetDescription(Verb);
            request.Timeout = (int) Timeout.TotalMilliseconds;
            request.Headers.Add(Headers);

            RequestSubmitting?.Invoke(this, new HttpRequestSubmittingEventArgs(request));

            if (!inQuery)
            {
                byte[] body = Encoding.UTF8.GetBytes(Text ?? variables);
                request.ContentType = ContentType;
                request.ContentLength = body.Length;

                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }

            try
            {
                return new ApiResponse(request, (HttpWebResponse) request.GetResponse());
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse response && allowedStatusCodes.Contains(response.StatusCode))
            {
                return new ApiResponse(request, response);
            }
        }

        private HttpStatusCode[] allowedStatusCodes = new HttpStatusCode[0];

        /// <summary>
        /// Answers with these status codes are read as responses rather than thrown
        /// </summary>
        public void AllowHttpStatusCodes(params HttpStatusCode[] statusCodes) => allowedStatusCodes = statusCodes;

        /// <summary>
        /// Add a variable to send
        /// </summary>
        public HttpRequest2 AddVariable(string name, string value)
        {
            Variables.Add(name, value);
            return this;
        }

        /// <summary>
        /// Add a header to send
        /// </summary>
        public HttpRequest2 AddHeader(string name, string value)
        {
            Headers.Add(name, value);
            return this;
        }
    }

    /// <summary>
    /// The web request about to be sent
    /// </summary>
    public class HttpRequestSubmittingEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HttpRequestSubmittingEventArgs(HttpWebRequest httpWebRequest)
        {
            HttpWebRequest = httpWebRequest;
        }

        /// <summary>
        /// The web request
        /// </summary>
        public HttpWebRequest HttpWebRequest { get; }
    }

    /// <summary>
    /// The response to an HttpRequest2
    /// </summary>
    public class ApiResponse : IDisposable
    {
        private readonly HttpWebResponse response;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApiResponse(HttpWebRequest httpWebRequest, HttpWebResponse response)
        {
            HttpWebRequest = httpWebRequest;
            this.response = response;
        }

        /// <summary>
        /// The web request that got this response
        /// </summary>
        public HttpWebRequest HttpWebRequest { get; }

        /// <summary>
        /// The response
        /// </summary>
        public HttpWebResponse HttpWebResponse => response;

        /// <summary>
        /// The body of the response
        /// </summary>
        public string ReadResult()
        {
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Close the response
        /// </summary>
        public void Dispose() => response.Dispose();
    }
}
