using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Selteza.Shared.Security.SecureTextVersions
{
    /// <summary>
    /// Legacy version of the secure text implementation, used for untagged text
    /// </summary>
    public class LegacyTextVersion : SecureTextVersionBase
    {
        private const int IVSize = 12;
        private const int SaltSize = 16;
        private const int TagSize = 16;
        private const int CostFactor = 60;
        private const int KeySize = 32;
        private const int BlockSize = 32768;
        private const int Parallelism = 8;
        private const int ResourceCount = 1;

        /// <summary>
        /// Get the version identifier
        /// </summary>
        protected override string GetVersionTag() => "AES256-GCM";

        /// <summary>
        /// Constructor for the given logger
        /// </summary>
        public LegacyTextVersion(log4net.ILog log) : base(log)
        {

        }

        /// <summary>
        /// Decrypt the given encrypted string
        /// </summary>
        public override string Decrypt(string encryptedInput, string decryptionKey)
        {
            try
            {
                Log.Debug("Starting decrypt attempt v1");
                string output = Decrypt_V1_1(encryptedInput, decryptionKey);
                Log.Debug("completed decrypt attempt v1");
                return output;
            }
            catch (Exception ex) when (ex is CryptographicException || ex is FormatException)
            {
                Log.Debug("Starting decrypt fallback attempt v1");

                // The message is the encrypted data key, followed by the cipher text and the salt
                byte[] encryptedMessage = System.Convert.FromBase64String(encryptedInput);
                byte[] encryptedKey = encryptedMessage.Take(CostFactor).ToArray();
                byte[] cipherText = encryptedMessage.Skip(CostFactor).Take(encryptedMessage.Length - CostFactor - TagSize).ToArray();
                byte[] salt = encryptedMessage.Skip(CostFactor + cipherText.Length).Take(TagSize).ToArray();

                // Derive the key from the passphrase and salt
                byte[] derivedKey = DeriveKeyCached(decryptionKey, salt, BlockSize, Parallelism, ResourceCount, KeySize).key;

                // Decrypt the data key, then the cipher text
                byte[] dataKey = GcmDecrypt(encryptedKey, derivedKey, IVSize, TagSize);
                byte[] decryptedText = GcmDecrypt(cipherText, dataKey, IVSize, TagSize);
                string email_pwd_str_dec = System.Text.Encoding.UTF8.GetString(decryptedText);
                Log.Debug("completed decrypt fallback attempt v1");
                return email_pwd_str_dec;
            }
        }

        /// <summary>
        /// Performs an actual decryption of the given content
        /// </summary>
        private static string Decrypt_V1_1(string encryptedText, string decryptionKey)
        {
            RC2CryptoServiceProvider tcsp = new RC2CryptoServiceProvider();

            // The initialization vector is based on the utf8 bytes of the key and its length
            byte[] IV = Encoding.UTF8.GetBytes(decryptionKey + decryptionKey.Length.ToString());
            byte[] IVNew = new byte[8];
            for (int i = 0; i < 8 && i < IV.Length; i++)
            {
                IVNew[i] = IV[i];
            }
            tcsp.IV = IVNew;

            PasswordDeriveBytes pdb = new PasswordDeriveBytes(decryptionKey, new byte[0]);
            byte[] key = pdb.CryptDeriveKey("RC2", "SHA1", 56, tcsp.IV);
            tcsp.Key = key;
            byte[] toEncryptArray = Convert.FromBase64String(encryptedText);
            byte[] resultArray = new byte[1];

            MemoryStream cStream = new MemoryStream();
            using (CryptoStream sr = new CryptoStream(cStream, tcsp.CreateDecryptor(), CryptoStreamMode.Write))
            {
                sr.Write(toEncryptArray, 0, toEncryptArray.Length);
                sr.FlushFinalBlock();
                resultArray = new byte[cStream.Length];

                cStream.Position = 0;
                cStream.Read(resultArray, 0, (int)cStream.Length);
            }

            return Encoding.UTF8.GetString(resultArray);
        }

        /// <summary>
        /// The legacy version does not support encryption
        /// </summary>
        public override string Encrypt(string plainText, string encryptionKey)
        {
            throw new NotSupportedException(nameof(LegacyTextVersion));
        }
    }
}
