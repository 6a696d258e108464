using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Security;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// How far the certificate of a server could be trusted
    /// </summary>
    public enum EndpointVerification
    {
        /// <summary>
        /// The server showed no certificate (a plain address, or no answer)
        /// </summary>
        None,

        /// <summary>
        /// The server's certificate chain validated
        /// </summary>
        Trusted,

        /// <summary>
        /// The server showed a certificate whose chain did not validate
        /// </summary>
        Untrusted
    }

    /// <summary>
    /// Requests an address and checks the certificate its server shows
    /// </summary>
    public class EndpointVerifier
    {
        static readonly ConcurrentDictionary<string, bool> trustedHosts = new ConcurrentDictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        readonly Uri uri;
        readonly IWebClient webClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public EndpointVerifier(Uri uri, IWebClient webClient)
        {
            this.uri = uri;
            this.webClient = webClient;
        }

        /// <summary>
        /// Requests the address and tells how far its server's certificate is trusted. A server already
        /// found trusted in this run is not asked again unless force is set.
        /// </summary>
        public EndpointVerification Verify(bool force)
        {
            string host = uri.GetLeftPart(UriPartial.Authority);
            if (!force && trustedHosts.ContainsKey(host))
            {
                return EndpointVerification.Trusted;
            }

            SslPolicyErrors? errors = null;
            HttpWebRequest request = (HttpWebRequest) WebRequest.Create(uri);
            request.ServerCertificateValidationCallback = (sender, certificate, chain, policyErrors) =>
            {
                errors = certificate == null ? (SslPolicyErrors?) null : policyErrors;
                return true;
            };

            try
            {
                webClient.Submit(request)?.Close();
            }
            catch (WebException ex)
            {
                ex.Response?.Close();
            }

            if (errors == null)
            {
                return EndpointVerification.None;
            }

            if (errors != SslPolicyErrors.None)
            {
                return EndpointVerification.Untrusted;
            }

            trustedHosts[host] = true;
            return EndpointVerification.Trusted;
        }
    }
}
