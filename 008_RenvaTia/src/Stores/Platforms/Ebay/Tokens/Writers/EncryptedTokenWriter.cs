/*
 * Encrypts a token's formatted text with the secret given at construction and writes the encrypted
 * string to the base writer's stream.
 */
using System.IO;
using System.Text;
using Selteza.Shared.Security;

namespace RenvaTia.Stores.Platforms.Ebay.Tokens.Writers
{
    /// <summary>
    /// Token writer that encrypts the passed in tokens
    /// </summary>
    public class EncryptedTokenWriter : StreamTokenWriter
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
            string encryptedToken = PasswordEncryptor.Encrypt(FormatToken(tokens), secret);
            // The encrypted string is encoded as UTF-8 and written in one call from offset zero,
            // with no length prefix or terminator added.
            byte[] protectedBytes = Encoding.UTF8.GetBytes(encryptedToken);

            GetStream().Write(protectedBytes, 0, protectedBytes.Length);
        }
    }
}
