/*
 * Holds the settings for one outgoing request: a description that NeweggApiClient writes to its
 * log entries, a host placed into a URL template, an HTTP verb, a body and a timeout. Only the
 * timeout has a default; the verb and body stay unset until the caller sets them, before the
 * client reads them.
 */
using Selteza.Shared.Net;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Stores.Platforms.Newegg.Enums;

namespace RenvaTia.Stores.Platforms.Newegg.Net
{
    public class ApiRequest
    {
        private string _host;
        private string _description;
        private HttpVerb _verb;
        private string _body;
        private int _timeoutInSeconds;

        public ApiRequest(string description, string host)
        {
            // The timeout defaults to 30 seconds and can be replaced through SetTimeoutSeconds
            // before sending.
            SetTimeoutSeconds(30);

            Description = description;
            _host = host;
        }

        /// <summary>
        /// The stored host is formatted into the template taken from the NeweggStringValues1
        /// description each time this is called.
        /// </summary>
        public string GetUrl() => string.Format(EnumDescriptions.GetDescription(NeweggStringValues.NeweggStringValues1), _host);

        public string Description { get { return _description; } set { _description = value; } }

        public HttpVerb GetMethod() { return _verb; }

        public void SetMethod(HttpVerb verb) { _verb = verb; }

        public string GetBody() { return _body; }

        public void SetBody(string body) { _body = body; }

        public int GetTimeoutSeconds() { return _timeoutInSeconds; }

        public void SetTimeoutSeconds(int timeoutInSeconds) { _timeoutInSeconds = timeoutInSeconds; }
    }
}
