using System;
using System.Security.Cryptography;
using System.IO;
using Selteza.Shared.Utility;

namespace Selteza.Shared.Security
{
    /// <summary>
    /// Encrypt and decrypt streams using AES
    /// </summary>
    public class RijndaelStreamCipher : ICipher
    {
        readonly IKeyProvider2 keyProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public RijndaelStreamCipher(IKeyProvider2 keyProvider)
        {
            this.keyProvider = keyProvider;
        }

        /// <summary>
        /// Encrypt the given source stream and write to the target
        /// </summary>
        public void EncryptStream(Stream source, Stream target)
        {
            ArgumentChecker.EnsureNotNull(source, nameof(source));
            ArgumentChecker.EnsureNotNull(target, nameof(target));

            using (RijndaelManaged aes = CreateEncryptingAesProvider())
            using (Rfc2898DeriveBytes derived = CreateDerivedBytes(aes))
            using (CryptoStream cryptoStream = new CryptoStream(target, aes.CreateEncryptor(), CryptoStreamMode.Write))
            {
                StreamCopy(source, cryptoStream);
            }
        }

        /// <summary>
        /// Decrypt the given source stream and write to the target
        /// </summary>
        public void DecryptStream(Stream source, Stream target)
        {
            ArgumentChecker.EnsureNotNull(source, nameof(source));
            ArgumentChecker.EnsureNotNull(target, nameof(target));

            using (RijndaelManaged aes = CreateEncryptingAesProvider())
            using (Rfc2898DeriveBytes derived = CreateDerivedBytes(aes))
            using (CryptoStream cryptoStream = new CryptoStream(source, aes.CreateDecryptor(), CryptoStreamMode.Read))
            {
                StreamCopy(cryptoStream, target);
            }
        }

        /// <summary>
        /// Create the AES provider
        /// </summary>
        private RijndaelManaged CreateEncryptingAesProvider()
        {
            return new RijndaelManaged
            {
                KeySize = 256,
                BlockSize = 128,
                Padding = PaddingMode.PKCS7,
                Mode = CipherMode.CFB
            };
        }

        /// <summary>
        /// Create the derived bytes for AES
        /// </summary>
        private Rfc2898DeriveBytes CreateDerivedBytes(RijndaelManaged provider)
        {
            Rfc2898DeriveBytes derivedBytes = new Rfc2898DeriveBytes(keyProvider.Key, keyProvider.GetKeyBytes(), 50000);

            provider.Key = derivedBytes.GetBytes(provider.KeySize / 8);
#pragma warning disable MSSEC002
            provider.IV = derivedBytes.GetBytes(provider.BlockSize / 8);
#pragma warning restore MSSEC002

            return derivedBytes;
        }

        /// <summary>
        /// Copies stream1 to stream2
        /// </summary>
        private static void StreamCopy(Stream stream1, Stream stream2)
        {
            const int bufferSize = 1 << 20; // 1 MB
            byte[] buffer = new byte[bufferSize];
            int read;

            // Do the actual transformation
            while ((read = stream1.Read(buffer, 0, buffer.Length)) > 0)
            {
                stream2.Write(buffer, 0, read);
            }
        }

        #region ICipher implementation

        /// <summary>
        /// Encrypting strings is not supported
        /// </summary>
        public string Encrypt(string value)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Decrypting strings is not supported
        /// </summary>
        public string Decrypt(string value)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
