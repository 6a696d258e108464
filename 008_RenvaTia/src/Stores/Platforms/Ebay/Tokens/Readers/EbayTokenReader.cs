using System;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace RenvaTia.Stores.Platforms.Ebay.Tokens.Readers
{
    /// <summary>
    /// Reads an eBay token written as plain xml (its Token, Expires and UserName elements) from a file or stream
    /// </summary>
    public class EbayTokenReader : ITokenReader
    {
        private readonly string filePath;
        private Stream stream;

        /// <summary>
        /// Read the token from the given file
        /// </summary>
        public EbayTokenReader(FileInfo file)
        {
            filePath = file.FullName;
            stream = file.OpenRead();
        }

        /// <summary>
        /// The path of the file the token comes from
        /// </summary>
        protected string FilePath => filePath;

        /// <summary>
        /// The stream the token is read from
        /// </summary>
        protected Stream Stream => stream;

        /// <summary>
        /// Read the token from the given stream instead, from its start
        /// </summary>
        protected void InitStream(Stream source)
        {
            if (source.CanSeek)
            {
                source.Position = 0;
            }

            stream = source;
        }

        /// <summary>
        /// Read the token
        /// </summary>
        public virtual EbayAccessToken ReadToken()
        {
            XElement root = XDocument.Load(stream).Root;

            return new EbayAccessToken
            {
                Token = (string) root.Element("Token"),
                Expires = DateTime.Parse((string) root.Element("Expires"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
                UserName = (string) root.Element("UserName")
            };
        }
    }
}
