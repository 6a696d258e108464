/*
 * Exposes an X.509 certificate and a ServicePoint. Send returns a ResponseStatus, and force
 * defaults to false.
 */
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// Source of a certificate
    /// </summary>
    public interface ICertificateSource
    {
        X509Certificate Certificate { get; }

        ServicePoint ServicePoint { get; }

        ResponseStatus Send(bool force = false);
    }
}
