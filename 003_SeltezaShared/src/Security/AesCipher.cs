using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Selteza.Shared.Security
{
    /// <summary>
    /// ICipher implementation using AesManaged with the IV and key of a key provider
    /// </summary>
    public class AesCipher : ICipher
    {
        readonly IKeyProvider2 keyProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public AesCipher(IKeyProvider2 keyProvider)
        {
            this.keyProvider = keyProvider;
        }

        /// <summary>
        /// Encrypt the given string using AESManaged encryption
        /// </summary>
        // CA5401 - there is no requirement to change the IV on a per-message basis
        public virtual string Encrypt(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new EncryptionException("value was empty to encrypt");
            }

            try
            {
                byte[] stringBytes = Encoding.ASCII.GetBytes(value);
                using (AesManaged encryptor = CreateAesProvider())
                {
                    ICryptoTransform cryptoTransform = encryptor.CreateEncryptor();
                    byte[] transformedBytes = cryptoTransform.TransformFinalBlock(stringBytes, 0, stringBytes.Length);
                    return Convert.ToBase64String(transformedBytes);
                }
            }
            catch (Exception ex)
            {
                throw new EncryptionException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Decrypt the given string using AESManaged encryption
        /// </summary>
        // CA5401 - there is no requirement to change the IV on a per-message basis
        public virtual string Decrypt(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                throw new EncryptionException("Value was empty to decrypt");
            }

            try
            {
                byte[] stringBytes = Convert.FromBase64String(value);

                using (AesManaged decryptor = CreateAesProvider())
                {
                    ICryptoTransform cryptoTransform = decryptor.CreateDecryptor();
                    return Encoding.ASCII.GetString(cryptoTransform.TransformFinalBlock(stringBytes, 0, stringBytes.Length));
                }
            }
            catch (Exception ex)
            {
                throw new EncryptionException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Encrypt the given stream using AESManaged encryption
        /// </summary>
        public void EncryptStream(Stream source, Stream target) =>
            TransformStream(source, target, x => Encrypt(x));

        /// <summary>
        /// Decrypt the given stream using AESManaged encryption
        /// </summary>
        public void DecryptStream(Stream source, Stream target) =>
            TransformStream(source, target, x => Decrypt(x));

        /// <summary>
        /// Transform a stream
        /// </summary>
        /// <remarks>
        /// This approach copies the source stream to a string.
        /// </remarks>
        private void TransformStream(Stream source, Stream target, Func<string, string> transformer)
        {
            MemoryStream sourceStream = source as MemoryStream;
            MemoryStream targetStream = target as MemoryStream;

            if (sourceStream == null)
            {
                throw new ArgumentException("this crypter implementation only works on memory streams for the source", nameof(source));
            }

            if (targetStream == null)
            {
                throw new ArgumentException("this crypter implementation only works on memory streams for the target", nameof(target));
            }

            // Move to the beginning of the source stream
            sourceStream.Position = 0;

            // Convert the source to a string
            string stringToEncrypt = new StreamReader(sourceStream).ReadToEnd();

            // Transform it
            string transformedString = transformer(stringToEncrypt);

            // Convert it to bytes
            byte[] transformedBytes = Encoding.ASCII.GetBytes(transformedString);

            ClearMemoryStream(targetStream);

            // Write bytes to target stream
            targetStream.Write(transformedBytes, 0, transformedBytes.Length);

            // Reset the position of the target stream
            targetStream.Position = 0;
        }

        /// <summary>
        /// Clear the contents of the given stream - we'll create large-ish strings,
        /// so we'd like to make sure they don't hang around in memory
        /// </summary>
        private void ClearMemoryStream(MemoryStream stream)
        {
            byte[] bytes = stream.GetBuffer();

            // Clears the contents of the stream
            Array.Clear(bytes, 0, bytes.Length);

            // reset the position
            stream.Position = 0;

            // Set the length to 0
            stream.SetLength(0);
        }

        /// <summary>
        /// Create an AES provider from program data
        /// </summary>
        private AesManaged CreateAesProvider() =>
            new AesManaged
            {
                IV = keyProvider.GetKeyBytes(),
                Key = keyProvider.Key
            };
    }
}
