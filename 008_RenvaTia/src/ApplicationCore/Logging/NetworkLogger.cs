using System;
using System.IO;
using System.Text;
using System.Xml;
using Selteza.Shared.Net;
using Rebex.Mail;
using RestSharp;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// Api log entry that does not log anything
    /// </summary>
    internal class NetworkLogger : ApiLogEntry
    {
        /// <summary>
        /// Context of the log entry
        /// </summary>
        public ApiLogContext Context { get; set; }

        /// <summary>
        /// Log text
        /// </summary>
        public void LogText(string text)
        {
        }

        /// <summary>
        /// Log text with the given encoding
        /// </summary>
        public void LogTextWithEncoding(string text, Encoding encoding)
        {
        }

        /// <summary>
        /// Log an xml document
        /// </summary>
        public void LogXmlDocument(XmlDocument document)
        {
        }

        /// <summary>
        /// Log a key/value pair
        /// </summary>
        public void LogKeyValue(string key, string value)
        {
        }

        /// <summary>
        /// Log a request payload
        /// </summary>
        public void LogPayload(ApiRequestBase request)
        {
        }

        /// <summary>
        /// Log an http transaction
        /// </summary>
        public void LogTransaction(HttpRequest request)
        {
        }

        /// <summary>
        /// Log a mail message
        /// </summary>
        public void LogMailMessage(MailMessage message)
        {
        }

        /// <summary>
        /// Log a REST request
        /// </summary>
        public void LogRestRequest(IRestRequest request, IRestClient client, string baseAddress)
        {
        }

        /// <summary>
        /// Log a REST response
        /// </summary>
        public void LogRestResponse(IRestResponse response, string message)
        {
        }

        /// <summary>
        /// Log a note
        /// </summary>
        public void LogNote(string note)
        {
        }

        /// <summary>
        /// Log encoded text
        /// </summary>
        public void LogEncodedText(string text, Encoding encoding)
        {
        }

        /// <summary>
        /// Log named text
        /// </summary>
        public void LogNamedText(string text, string name)
        {
        }

        /// <summary>
        /// Log an xml response
        /// </summary>
        public void LogXmlResponse(XmlDocument document)
        {
        }

        /// <summary>
        /// Log an exception
        /// </summary>
        public void LogException(Exception ex)
        {
        }

        /// <summary>
        /// Log a named value
        /// </summary>
        public void LogNamedValue(string name, string value)
        {
        }

        /// <summary>
        /// Log a file
        /// </summary>
        public void LogFile(FileInfo file, string message)
        {
        }

        /// <summary>
        /// Log bytes
        /// </summary>
        public void LogBytes(byte[] data, string fileName, string fieldName)
        {
        }

        /// <summary>
        /// Log a status
        /// </summary>
        public void LogStatus(string status, string message)
        {
        }
    }
}
