using System.IO;
using System.Text;
using Selteza.Shared.Security;

namespace RenvaTia.Stores.Platforms.Ebay.Tokens.Writers
{
    /// <summary>
    /// Token writer that encrypts the passed in tokens
    /// </summary>
    public class EncryptedTokenWriter : FileTokenWriterBase, IEbayTokenFileWriter
    {
        private readonly string secret;

        public EncryptedTokenWriter(Stream writeStream, string secret) : base(writeStream)
        {
            this.secret = secret;
        }

        /// <summary>
        /// Write the token
        /// </summary>
        public override void WriteToken(EbayAccessToken tokens)
        {
            string encryptedToken = SecureText.Encrypt(Serialize(tokens), secret);
            byte[] protectedBytes = Encoding.UTF8.GetBytes(encryptedToken);

            WriteStream().Write(protectedBytes, 0, protectedBytes.Length);
        }
    }
}
