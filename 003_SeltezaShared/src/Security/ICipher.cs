using System.IO;

namespace Selteza.Shared.Security
{
    /// <summary>
    /// Provider of cryptography
    /// </summary>
    public interface ICipher
    {
        /// <summary>
        /// Encrypts a string.
        /// </summary>
        /// <param name="toEncrypt">The string value for encryption</param>
        /// <returns>Encrypted value</returns>
        string Encrypt(string toEncrypt);

        /// <summary>
        /// Decrypts a string.
        /// </summary>
        /// <param name="toDecrypt">The string value for decryption</param>
        /// <returns>Decrypted value</returns>
        string Decrypt(string toDecrypt);

        /// <summary>
        /// Encrypts a stream.
        /// </summary>
        /// <param name="inStream">The source stream</param>
        /// <param name="outStream">The destination stream</param>
        void EncryptStream(Stream inStream, Stream outStream);

        /// <summary>
        /// Decrypts a stream.
        /// </summary>
        /// <param name="inStream">The source stream</param>
        /// <param name="outStream">The destination stream</param>
        void DecryptStream(Stream inStream, Stream outStream);
    }
}
