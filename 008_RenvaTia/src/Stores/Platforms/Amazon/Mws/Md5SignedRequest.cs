using System.Security.Cryptography;
using System.Text;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    /// <summary>
    /// Request that sends raw content along with a Content-MD5 header
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("CSharp.Analyzers", "CA5351: Do not use insecure cryptographic algorithm MD5", Justification = "This is what RenvaTia currently uses")]
    public class Md5SignedRequest : ApiRequest
    {
        private string content = "";
        private byte[] contentBytes = new byte[0];

        /// <summary>
        /// Constructor
        /// </summary>
        public Md5SignedRequest()
        {
            ContentType = "text/xml; charset=utf-8";

            Interceptors.Add(new HttpVariableRequestSubmitterInterceptor(InterceptRequest));
        }

        /// <summary>
        /// Text content of request to send
        /// </summary>
        public string GetContent()
        {
            return content;
        }

        /// <summary>
        /// Set the text content of request to send
        /// </summary>
        public void SetContent(string value)
        {
            content = value;
            contentBytes = (content == null) ? new byte[0] : Encoding.UTF8.GetBytes(content);
        }

        /// <summary>
        /// Build the content value
        /// </summary>
        protected override string GetStringToSign()
        {
            return HttpUtility.CombineVariables(BodyVariables, GetPostRequestParameters());
        }

        /// <summary>
        /// The bytes used when executing the request.
        /// </summary>
        public override byte[] GetBodyBytes()
        {
            return contentBytes;
        }

        /// <summary>
        /// Add the Content-MD5 header to the request
        /// </summary>
        private void InterceptRequest(object sender, HttpRequestSubmitter request)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

            try
            {
                string md5Content = System.Convert.ToBase64String(md5.ComputeHash(contentBytes));
                request.Request.Headers.Add("Content-MD5", md5Content);
            }
            finally
            {
                md5?.Dispose();
            }
        }
    }
}
