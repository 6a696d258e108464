// Stand-in for the program's licence server, warehouse and activation service (hosts that can't be had): a small HTTP
// server on loopback that refuses every call. Point the settings TangoUrl, WarehouseUrl and ActivationUrl (read by
// RenvaTia.ApplicationCore.Licensing.WebClientEnvironments.WebClientEnvironmentProvider) at BasePath. Each request
// is answered 403 with an XML <Error> naming the path that was refused; it never grants a licence, an activation or
// a trial. The paths it was asked for are kept in Requests.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;

namespace Stubs.LicenseServer
{
    public sealed class LicenseServerStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<string> requests = new List<string>();

        public LicenseServerStandIn()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint) probe.LocalEndpoint).Port;
            probe.Stop();
            BasePath = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BasePath);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The address to point the licence settings at.</summary>
        public string BasePath { get; }

        /// <summary>The paths of the requests refused so far.</summary>
        public IList<string> Requests
        {
            get { lock (requests) { return requests.ToArray(); } }
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }

                string path = context.Request.Url.AbsolutePath;
                lock (requests)
                {
                    requests.Add(path);
                }

                byte[] body = Encoding.UTF8.GetBytes("<Error><Code>LicenseRefused</Code><Message>The licence server refused " +
                    SecurityElement.Escape(path) + "</Message></Error>");
                context.Response.StatusCode = 403;
                context.Response.ContentType = "text/xml";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
