// Stand-in for the DalvaVel service (a host that can't be had): a small HTTP server on loopback
// that answers the calls of the DalvaVel clients (005/006) from the requests it has been sent:
// carrier accounts it connected get ids and can be disconnected once, settings put are handed
// back, and marketplace / order source accounts that were deactivated fail their test until
// reactivated (an order source is also deactivated by DELETE). Every call needs an api-key header.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Stubs.DalvaVelService
{
    public sealed class DalvaVelServiceStandIn : IDisposable
    {
        private readonly LoopbackHost host;
        private readonly HashSet<string> carriers = new HashSet<string>();
        private readonly HashSet<string> inactiveAccounts = new HashSet<string>();
        private readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        private readonly object sync = new object();
        private int nextCarrier;

        public DalvaVelServiceStandIn()
        {
            host = new LoopbackHost(Serve);
            BasePath = host.Root.TrimEnd('/');
        }

        /// <summary>The address to set as the clients' Configuration.BasePath.</summary>
        public string BasePath { get; }

        /// <summary>The api-key header of the last request.</summary>
        public string LastApiKey { get; private set; }

        private void Serve(HttpListenerContext context)
        {
            try { Answer(context); }
            catch (Exception ex) { Write(context.Response, 500, "{\"message\":" + Quote(ex.Message) + "}"); }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            string path = request.Url.AbsolutePath.TrimEnd('/');
            string method = request.HttpMethod;
            string key = request.Headers["api-key"];
            lock (sync)
            {
                LastApiKey = key;
                // Any non-empty key is accepted and none is checked against an account, unlike a
                // real service.
                if (string.IsNullOrEmpty(key))
                {
                    Write(context.Response, 401, "{\"message\":\"api-key header required\"}");
                    return;
                }

                Match m;
                if (method == "POST" && (m = Regex.Match(path, "^/v1/connections/carriers/([^/]+)$")).Success)
                {
                    string id = "se-" + (++nextCarrier);
                    carriers.Add(m.Groups[1].Value + "/" + id);
                    Write(context.Response, 200, "{\"carrier_id\":" + Quote(id) + "}");
                }
                else if ((m = Regex.Match(path, "^/v1/connections/carriers/([^/]+)/([^/]+)(/settings)?$")).Success)
                {
                    string account = m.Groups[1].Value + "/" + m.Groups[2].Value;
                    if (!carriers.Contains(account))
                        Write(context.Response, 404, "{\"message\":" + Quote("no carrier " + account) + "}");
                    else if (!m.Groups[3].Success && method == "DELETE")
                    {
                        carriers.Remove(account);
                        Write(context.Response, 204, null);
                    }
                    else if (m.Groups[3].Success && method == "PUT")
                    {
                        settings[account] = body;
                        Write(context.Response, 204, null);
                    }
                    else if (m.Groups[3].Success && method == "GET")
                        Write(context.Response, 200, settings.TryGetValue(account, out var saved) ? saved : "{}");
                    else
                        Write(context.Response, 405, null);
                }
                else if ((m = Regex.Match(path, "^/v-beta/connections/(marketplaces|order_sources)/([^/]+)/([^/]+)/(deactivate|reactivate|test|settings)$")).Success)
                {
                    // Accounts are not recorded. Any id is accepted, even one never created, and
                    // only a deactivated account fails its test, where a real service would reject
                    // an id it does not know.
                    string account = m.Groups[2].Value + "/" + m.Groups[3].Value;
                    string action = m.Groups[4].Value;
                    if (action == "deactivate") inactiveAccounts.Add(account);
                    else if (action == "reactivate") inactiveAccounts.Remove(account);
                    else if (action == "settings") settings[account] = body;
                    else if (inactiveAccounts.Contains(account))
                    {
                        Write(context.Response, 409, "{\"message\":" + Quote(account + " is deactivated") + "}");
                        return;
                    }
                    Write(context.Response, 204, null);
                }
                else if (method == "DELETE" && (m = Regex.Match(path, "^/v-beta/connections/order_sources/([^/]+)/([^/]+)$")).Success)
                {
                    inactiveAccounts.Add(m.Groups[1].Value + "/" + m.Groups[2].Value);
                    Write(context.Response, 204, null);
                }
                else if (method == "POST" && Regex.IsMatch(path, "^/v-beta/connections/(marketplaces|order_sources)/[^/]+(/access_token)?$"))
                    Write(context.Response, 200, "{\"order_source_id\":" + Quote(Guid.NewGuid().ToString()) + "}");
                else
                    Write(context.Response, 404, "{\"message\":" + Quote("no route " + method + " " + path) + "}");
            }
        }

        private static void Write(HttpListenerResponse response, int status, string json) =>
            LoopbackHost.Write(response, status, "application/json", json);

        private static string Quote(string text) => "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

        public void Dispose()
        {
            host.Dispose();
        }
    }
}
