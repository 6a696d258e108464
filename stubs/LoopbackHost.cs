// Shared piece of the loopback HTTP stand-ins (licence server, warehouse hub, USPS Web Tools, DalvaVel, PayPal, the
// SOAP services): an HttpListener on a free port of 127.0.0.1 that hands each request, one after another, to the
// stand-in's handler on a background thread until it is disposed; and the plain way they write an answer.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public sealed class LoopbackHost : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Action<HttpListenerContext> handle;

        /// <summary>Listens at Root + path (path empty or ending in "/") and hands each request to handle.</summary>
        public LoopbackHost(Action<HttpListenerContext> handle, string path = "")
        {
            this.handle = handle;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint) probe.LocalEndpoint).Port;
            probe.Stop();
            Root = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Root + path);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>http://127.0.0.1:port/</summary>
        public string Root { get; }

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

                try
                {
                    handle(context);
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is System.IO.IOException || ex is ObjectDisposedException)
                {
                    // the client went away before its answer was written; an exception here would end the process
                }
            }
        }

        /// <summary>Answers with the status and, unless body is null, the body in UTF-8; then closes the response.</summary>
        public static void Write(HttpListenerResponse response, int status, string contentType, string body) =>
            Write(response, status, contentType, body == null ? null : Encoding.UTF8.GetBytes(body));

        /// <summary>Answers with the status and, unless body is null, the body (and contentType unless null); then closes the response.</summary>
        public static void Write(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            response.StatusCode = status;
            if (body != null)
            {
                if (contentType != null)
                {
                    response.ContentType = contentType;
                }
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
            }
            response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
