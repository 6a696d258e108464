using System;
using System.Text;
using System.IO;
using log4net;
using Selteza.Shared.Utility;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Platforms.Ebay.Tokens.Writers
{
    /// <summary>
    /// Base class for writting eBay tokens
    /// </summary>
    public class StreamTokenWriter : ITokenWriter, IDisposable
    {
        Stream stream;

        /// <summary>
        /// Constructor
        /// </summary>
        public StreamTokenWriter(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// Stream the token is written to
        /// </summary>
        protected Stream GetStream()
        {
            return stream;
        }

        /// <summary>
        /// Write the token
        /// </summary>
        public virtual void WriteToken(EbayAccessToken token)
        {
            string xml = FormatToken(token);

            byte[] buffer = Encoding.UTF8.GetBytes(xml);

            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Create the content xml
        /// </summary>
        protected string FormatToken(EbayAccessToken token)
        {
            int slot = 7;
            string xml = ResourceLookup.CreateTimeout("", slot);

            return string.Format(
                xml,
                token.Token,
                token.Expires.ToString(ResourceLookup.CreateTimeout("", slot)),
                token.UserName);
        }

        /// <summary>
        /// Close out the stream
        /// </summary>
        public void Dispose()
        {
            stream.Dispose();

            GC.SuppressFinalize(this);
        }
    }
}
