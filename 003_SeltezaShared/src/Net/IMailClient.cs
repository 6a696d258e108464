/*
 * Defines Send and Log operations for many content shapes. These include plain or encoded text,
 * XML documents, named text, files, raw bytes, string pairs, HTTP request settings, Rebex mail
 * messages and RestSharp requests and responses. Only the Log side takes exceptions. GetProtocol
 * holds a SecurityProtocolMode, either Legacy or Modern.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using Rebex.Mail;
using RestSharp;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// Sends and logs content
    /// </summary>
    public interface IMailClient
    {
        SecurityProtocolMode GetProtocol { get; set; }

        void SendText(string text);

        void SendTextWithEncoding(string text, Encoding encoding);

        void SendXml(XmlDocument document);

        void SendNamedText(string text, string name);

        void SendMessage(IHttpRequestSettings request);

        void SendMailMessage(MailMessage message);

        void SendRestRequest(IRestRequest request, IRestClient client, string name);

        void SendRestResponse(IRestResponse response, string name);

        void LogText(string text);

        void LogTextWithEncoding(string text, Encoding encoding);

        void LogNamedText(string text, string name);

        void LogXml(XmlDocument document);

        void LogException(Exception ex);

        void LogPair(string first, string second);

        void SendFile(FileInfo file, string name);

        /// <summary>
        /// The file extension is passed apart from the name.
        /// </summary>
        void SendBytes(byte[] content, string name, string extension);

        void SendPair(string first, string second);
    }
}
