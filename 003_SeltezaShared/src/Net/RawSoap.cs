using System.IO;
using System.Text;
using System.Web.Services.Protocols;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// Keeps the raw SOAP of a proxy's last call so that it can go to the API log. The text is read from the
    /// message's stream where that stream can be rewound (a buffered message); otherwise it stays null.
    /// </summary>
    public class RawSoap
    {
        private SoapClientMessage requestMessage;
        private string request;
        private string response;

        /// <summary>
        /// The raw SOAP request of the last call, once the request has been written
        /// </summary>
        public string RawSoapRequest => request ?? (request = ReadBuffered(requestMessage));

        /// <summary>
        /// The raw SOAP response of the last call
        /// </summary>
        public string RawSoapResponse => response;

        /// <summary>
        /// Note the outgoing message; its text is read once it has been written
        /// </summary>
        public void SetRawSoapRequest(SoapClientMessage message)
        {
            requestMessage = message;
            request = null;
            response = null;
        }

        /// <summary>
        /// Read the incoming message's text
        /// </summary>
        public void SetRawSoapResponse(SoapClientMessage message)
        {
            response = ReadBuffered(message);
        }

        /// <summary>
        /// Same as SetRawSoapRequest
        /// </summary>
        public void ReadOutgoingMessage(SoapClientMessage message) => SetRawSoapRequest(message);

        /// <summary>
        /// Same as SetRawSoapResponse
        /// </summary>
        public void ReadIncomingMessage(SoapClientMessage message) => SetRawSoapResponse(message);

        /// <summary>
        /// Same as RawSoapRequest
        /// </summary>
        public string GetRequestXml() => RawSoapRequest;

        /// <summary>
        /// Same as RawSoapResponse
        /// </summary>
        public string GetResponseXml() => RawSoapResponse;

        /// <summary>
        /// Read all of a rewindable message stream, leaving its position where it was
        /// </summary>
        private static string ReadBuffered(SoapClientMessage message)
        {
            Stream stream = message?.Stream;
            if (stream == null || !stream.CanSeek)
            {
                return null;
            }

            long position = stream.Position;
            stream.Position = 0;
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true))
            {
                string text = reader.ReadToEnd();
                stream.Position = position;
                return text;
            }
        }
    }
}
