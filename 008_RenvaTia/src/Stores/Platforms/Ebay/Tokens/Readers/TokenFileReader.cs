using System;
using System.Linq;
using System.Text;
using System.IO;
using log4net;
using Selteza.Shared.Utility;
using Selteza.Shared.Security;
using System.Security;
using System.Diagnostics.CodeAnalysis;
using Selteza.Shared.Threading;

namespace RenvaTia.Stores.Platforms.Ebay.Tokens.Readers
{
    /// <summary>
    /// Represents a file that has an eBay token inside it
    /// </summary>
    public class TokenFileReader : EbayTokenReader, ITokenReader
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TokenFileReader));
        string password;

        /// <summary>
        /// Constructor
        /// </summary>
        public TokenFileReader(FileInfo file, string password)
            : base(file)
        {
            this.password = password;
        }

        /// <summary>
        /// Read the token from the stream, using a password applied
        /// </summary>
        [SuppressMessage("SonarQube", "S2221:\"Exception\" should not be caught when not required by called methods", Justification = "Needed to wrap framework exceptions")]
        public override EbayAccessToken ReadToken()
        {
            int slot = 10;
            try
            {
                string encrypted = string.Empty;

                // Read the contents of the file
                using (StreamReader reader = new StreamReader(Stream))
                {
                    encrypted = reader.ReadToEnd();
                }

                // Decrypt the token
                string decrypted = PasswordEncryptor.Decrypt(encrypted, password);

                // Create a new stream with the decrypted contents
                using (MemoryStream decryptedStream = new MemoryStream())
                {
                    byte[] decryptedBuffer = Encoding.UTF8.GetBytes(decrypted);
                    decryptedStream.Write(decryptedBuffer, 0, decryptedBuffer.Length);

                    // Use the decrypted stream as the source of the token
                    InitStream(decryptedStream);
                    
                    // Now just read the token using the normal unencrypted token reader
                    return base.ReadToken();
                }
            }
            catch (IOException ex)
            {
                string message = string.Format(ResourceLookup.CreateTimeout("", slot), FilePath);

                log.Error(message, ex);

                throw new EbayException(message, ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                string message = string.Format(ResourceLookup.CreateTimeout("", slot), FilePath);

                log.Error(message, ex);

                throw new EbayException(message, ex);
            }
            catch (Exception ex)
            {
                string message = string.Format(ResourceLookup.CreateTimeout("", slot), FilePath);

                log.Error(message, ex);

                throw new EbayException(message, ex);
            }
        }
    }
}
