using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Selteza.Shared.Net;
using RestSharp;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// The log of one call to an outside service: its request and its response, each written as a file of the
    /// given extension into the session's log folder. Request and response of one entry share its number.
    /// </summary>
    public class ApiLogEntry : Selteza.Shared.Net.ApiLogEntry
    {
        static int lastNumber;
        static readonly char[] invalidFileNameChars = Path.GetInvalidFileNameChars();

        readonly ApiLogSource source;
        readonly string name;
        readonly int number;

        /// <summary>
        /// The folder API calls are logged to (the session's log folder, set by LoggingManager); null when logging is off
        /// </summary>
        public static string LogFolder { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ApiLogEntry(ApiLogSource source, string name)
        {
            this.source = source;
            this.name = name ?? string.Empty;
            number = Interlocked.Increment(ref lastNumber);
        }

        /// <summary>
        /// Log the raw request (xml)
        /// </summary>
        public void LogRequest(string request) => LogRequest(request, "xml");

        /// <summary>
        /// Log the request text as a file of the given extension
        /// </summary>
        public void LogRequest(string request, string extension) => Write("Request", request, extension);

        /// <summary>
        /// Log an http request: its method, address and variables
        /// </summary>
        public void LogRequest(HttpRequest2 request) =>
            LogRequest($"{request.Verb} {request.Uri}{Environment.NewLine}{Environment.NewLine}" +
                string.Join(Environment.NewLine, request.Variables.AllKeys.Select(key => key + "=" + request.Variables[key])), "txt");

        /// <summary>
        /// Log a REST request: its method, full address and body
        /// </summary>
        public void LogRequest(IRestRequest request, IRestClient client, string extension = "txt") =>
            LogRequest($"{request.Method} {client.BuildUri(request)}{Environment.NewLine}{Environment.NewLine}" +
                BodyText(request), extension);

        /// <summary>
        /// The body a REST request sends: text as it stands, an object as the request serializes it
        /// </summary>
        static string BodyText(IRestRequest request)
        {
            object body = request.Parameters.FirstOrDefault(p => p.Type == ParameterType.RequestBody)?.Value;
            return body == null || body is string ? (string) body : request.JsonSerializer.Serialize(body);
        }

        /// <summary>
        /// Log the raw response (xml)
        /// </summary>
        public void LogResponse(string response) => LogResponse(response, "xml");

        /// <summary>
        /// Log the response text as a file of the given extension
        /// </summary>
        public void LogResponse(string response, string extension) => Write("Response", response, extension);

        /// <summary>
        /// Log the error the call ended in, in place of a response
        /// </summary>
        public void LogResponse(Exception ex) => LogResponse(ex.ToString(), "txt");

        /// <summary>
        /// Log the raw response bytes (an image) as a file of the given extension
        /// </summary>
        public void LogResponse(byte[] response, string extension) => Write("Response", response, extension);

        /// <summary>
        /// Log a received e-mail as it came (MIME)
        /// </summary>
        public void LogResponse(Rebex.Mail.MailMessage message) => LogResponse(message.ToByteArray(), "eml");

        /// <summary>
        /// Log a REST response: its status and content
        /// </summary>
        public void LogResponse(IRestResponse response, string extension = "txt") =>
            LogResponse($"{(int) response.StatusCode} {response.StatusDescription}{Environment.NewLine}{Environment.NewLine}{response.Content}", extension);

        /// <summary>
        /// Write one part of the call into the log folder
        /// </summary>
        void Write(string part, string text, string extension) => Write(part, Encoding.UTF8.GetBytes(text ?? string.Empty), extension);

        /// <summary>
        /// Write one part of the call, as bytes, into the log folder
        /// </summary>
        void Write(string part, byte[] content, string extension)
        {
            string folder = LogFolder;
            if (folder == null)
            {
                return;
            }

            string fileName = $"{number:000000} - {source} - {name} - {part}.{extension}";
            fileName = string.Concat(fileName.Select(c => invalidFileNameChars.Contains(c) ? '_' : c));

            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, fileName), content);
        }
    }
}
