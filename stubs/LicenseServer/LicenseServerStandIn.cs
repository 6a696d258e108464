// Stand-in for the program's licence server, warehouse and activation service (hosts that can't be had): a small HTTP
// server on loopback that refuses every call. Point the settings TangoUrl, WarehouseUrl and ActivationUrl (read by
// RenvaTia.ApplicationCore.Licensing.WebClientEnvironments.WebClientEnvironmentProvider) at BasePath. Each request
// is answered 403 with an XML <Error> naming the path that was refused; it never grants a licence, an activation or
// a trial. The paths it was asked for are kept in Requests.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security;

namespace Stubs.LicenseServer
{
    public sealed class LicenseServerStandIn : IDisposable
    {
        private readonly LoopbackHost host;
        private readonly List<string> requests = new List<string>();

        public LicenseServerStandIn()
        {
            host = new LoopbackHost(Refuse);
        }

        /// <summary>The address to point the licence settings at.</summary>
        public string BasePath => host.Root;

        /// <summary>The paths of the requests refused so far.</summary>
        public IList<string> Requests
        {
            get { lock (requests) { return requests.ToArray(); } }
        }

        private void Refuse(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            lock (requests)
            {
                requests.Add(path);
            }

            LoopbackHost.Write(context.Response, 403, "text/xml", "<Error><Code>LicenseRefused</Code><Message>The licence server refused " +
                SecurityElement.Escape(path) + "</Message></Error>");
        }

        public void Dispose()
        {
            host.Dispose();
        }
    }
}
