/*
 * Checks EndpointVerifier against a one-shot loopback server. Verify opens a listener on a free
 * port and serves a single HTTP reply on a pool thread, either plain or over TLS with the given
 * certificate. It then returns what EndpointVerifier reports for a URL on that port. A TLS server
 * whose certificate no chain validates must come back Untrusted, and a plain http server must come
 * back None. The listener is started before the verifier connects and is stopped afterwards,
 * whether or not verification throws.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Selteza.Shared.Net;
using Xunit;

namespace RenvaTia.Tests.Postal
{
    /// <summary>The certificate check the carrier clients make before they talk to a carrier (EndpointVerifier), against loopback servers.</summary>
    public class EndpointVerifierTests
    {
        // A self-signed certificate for CN=localhost, which no chain validates
        const string SelfSigned = "MIIGAQIBAzCCBccGCSqGSIb3DQEHAaCCBbgEggW0MIIFsDCCAq8GCSqGSIb3DQEHBqCCAqAwggKcAgEAMIIClQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQMwDgQIa51S7+NJioQCAggAgIICaJIoJxkmQo5UkScXbpek2/Ninc/zpLV43VHsWEaI1+88Z0896Ye0zfl4BHS0PRgGZ7HFQH5Rin2ATqm9pLUUqzHHqhiumRH/dX3ZkvjbY2pON8ikbF1O2kImW9yKZ3BtzgZsIc12zBLTwjx27goZ7YO18ut9w3zfwvyDwX9Fs9e6tKKKpXLFt9jybPxkTdG1rGMIxsLydMlBlRO8SOMLEmnbSFI3dUmiKh1b0agKBvnxi+zSidfQT/a3yjzX6ztTxYX4WeGUN5hdc3RgFShu0DvjHus09G1au4Qupi5EstpAFVZQO5u3J1TLD56kDkaM5TYpAwSYdN8xpEbsTLDOHKzwt3JRDsTKH1FnVC7R5ZR0tgoodvOXsZhu6qDhTesIBrD/EfTYgCVcxeAMCBK+GhYU1a7aJuLD/B/gKqgnnB04a4rypwMfQpeZsrCLlK7alYDiJkcQv1HRL162D4EOgTt3iCFICYZqf0ZOTMNgmNyJDvCr66wIfLJXNUg24I5ZjeB22cC7BFSkAMhASbgYpAB6EPgxgRdssp065LHGnR7RlxU8P/KsK0WUsQ1n6RwJau+V9aNcwIVA21PT9Q2OF0CUVNIHOorV5AIlI3bd+rgGjf9qU5563Hue9CPmnxcs/JvjxfZS+o1d1T1ZxeOshBrh7w/oH+xSQNBvusBGyTWz+mVRknStmZJif4cBtZ8i6spDJwpe59B6VtLUP1AOxb2MG53yxtq7nohko3fGlntf++AluH0Rl+MWnheoDtnf9oKHPFFGwUw1JEysUzKN5rZZpeOpNgmvz01NR04qTgtEoukXW6JXalUwggL5BgkqhkiG9w0BBwGgggLqBIIC5jCCAuIwggLeBgsqhkiG9w0BDAoBAqCCAqYwggKiMBwGCiqGSIb3DQEMAQMwDgQI/V+kllgdOZcCAggABIICgEYKrj+e6BlKwz6RasvwAUENjSTFPNgAKvFRB1Jg2W29pPOQBA5WNeyOvPYNnKlE35PN2ejaRA5lJDWTW0hk1IxdWzX00cj0JTh3aGxKOISnwHSHzwxjGBEvuG3WuH475cg6K3RjXbFSCnDkH4YyQPDPenY+1df0L4wnN6XcdvV0Dye89VvjtXwqL7A6E0QMCVWT+bW0SXHOh7Rwh8GXbrsVZkSMTsvJ2aZ4ItqX1+8TQN7Ohms4n4OdnFAb7KsKpfKT/uh2X7zE6MGhYAnj891kcYVp6aXHI5wXMaU7dR4kiRdOnL+GOibNvFNqjxgkdjsiZrXSZ9GRQBqG7ltZI7svBmM7e2xmNVb+TtxV2fUxISwDWadpCD5JyxBmbbgULw91kh2TibOiU82sAYj9QrQkWMU2mSX2nAcneSSWHGsbftwsgqXYSFY3aXpILArcXcFkkehg73zv41mO38EUQ7ZqWVmeN6SBlVwb7htI+mTAFBLHe57bh0uD4T7QYzFbZT5jvYQ26iBA5RWXZYHD3i8/cDqf9sGR4zpYzS3XNTPZTZXgJXT/o+GlOXGDqDZ4cXUxwuX0+m9LU5zAwAA6FedsEbXplj5BQgmjULtbzKl1fv15WrcbRlS3pVbaLff8otgODPgf/EdXqyArSUopiyMl05vN64axQGGlWKE8YBQK6h+03b9BGE/V8HZZlUp1Cf7evyFDYjijpLh/Syd0JLrQtlSxckGtf10D5ZhxGuvKpEy14ucL+pRSnuz7n/1J3pLzBfxWkTGAj8+vBDKeI/rCtnQ+KyWt3LlscxO2PqB7Q8K6z8qx1PwhzrzvUo0KHwynMwlgIweAlqK4PNk4z5oxJTAjBgkqhkiG9w0BCRUxFgQU36TNv3B+cFY7RZfqa860+F6frtYwMTAhMAkGBSsOAwIaBQAEFGLSC8GDNjWRBwbmy0zmCA1xzbc5BAhhPaqMBiHO4AICCAA=";

        [Fact]
        public void RefusesTrustToASelfSignedOrAPlainServer()
        {
            // The server side needs the certificate's private key for AuthenticateAsServer, and
            // this constructor loads the key with the certificate.
            X509Certificate2 certificate = new X509Certificate2(Convert.FromBase64String(SelfSigned), "", X509KeyStorageFlags.Exportable);

            Assert.Equal(EndpointVerification.Untrusted, Verify(certificate, "https"));
            // With no certificate, the server below skips the TLS handshake and answers in plain
            // text.
            Assert.Equal(EndpointVerification.None, Verify(null, "http"));
        }

        static EndpointVerification Verify(X509Certificate2 certificate, string scheme)
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint to
            // build the URL.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint) listener.LocalEndpoint).Port;

            // The server accepts exactly one connection, so each Verify call gets a fresh listener
            // and server.
            Task server = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    System.IO.Stream stream = client.GetStream();
                    if (certificate != null)
                    {
                        // The handshake completes before any HTTP is read, and the reply below is
                        // then written through the SslStream.
                        SslStream ssl = new SslStream(stream);
                        ssl.AuthenticateAsServer(certificate);
                        stream = ssl;
                    }

                    byte[] buffer = new byte[4096];
                    // The request is read but not inspected; every request gets the same reply.
                    stream.Read(buffer, 0, buffer.Length);
                    // The empty body and Connection: close tell the client the response ends here.
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                    stream.Write(answer, 0, answer.Length);
                    stream.Flush();
                }
            });

            try
            {
                return new EndpointVerifier(new Uri(scheme + "://localhost:" + port + "/status"), new WebClient2()).Verify(true);
            }
            finally
            {
                // The wait is bounded so a stuck server cannot hang the test; the bool it returns
                // is not checked.
                server.Wait(TimeSpan.FromSeconds(10));
                listener.Stop();
            }
        }
    }
}
