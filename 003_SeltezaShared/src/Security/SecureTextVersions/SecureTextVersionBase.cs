using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using System.Collections.Concurrent;
using System.Linq;

namespace Selteza.Shared.Security.SecureTextVersions
{
    /// <summary>
    /// Base class for secure text versions.  Used to encrypt / decrypt secure text
    /// </summary>
    public abstract class SecureTextVersionBase
    {
        /// <summary>
        /// The logger for the version implementation
        /// </summary>
        protected readonly log4net.ILog Log;

        /// <summary>
        /// Get the version identifier
        /// </summary>
        protected abstract string GetVersionTag();

        /// <summary>
        /// Version-specific decryption logic
        /// </summary>
        public abstract string Decrypt(string encryptedString, string decryptionKey);

        /// <summary>
        /// Version-specific encryption logic
        /// </summary>
        public abstract string Encrypt(string plainText, string encryptionKey);

        /// <summary>
        /// Prefix of the keys in the key cache
        /// </summary>
        private string CacheKeyPrefix => "KeyCache-" + GetVersionTag();

        /// <summary>
        /// Constructor for the provided version
        /// </summary>
        public SecureTextVersionBase(log4net.ILog log)
        {
            Log = log;
        }

        /// <summary>
        /// Encrypt the given plain-text input and append the version tag
        /// </summary>
        public string EncryptWithTag(string plainText, string encryptionKey)
        {
            string result = (Encrypt(plainText, encryptionKey) + ":" + GetVersionTag());
            Log.Debug("completed encrypt");
            return result;
        }

        #region SCrypt

        /// <summary>
        /// Decrypt AES-GCM
        /// </summary>
        protected byte[] GcmDecrypt(byte[] encrypted, byte[] key, int ivBitSize, int tagBitSize)
        {
            byte[] iv = encrypted.Take(ivBitSize).ToArray();
            byte[] cipher = encrypted.Skip(ivBitSize).ToArray();

            byte[] decrypted = new byte[cipher.Length - tagBitSize];

            // AES256/GCM/NoPadding
            GcmBlockCipher cipher2 = new GcmBlockCipher(new AesEngine());
            AeadParameters parameters = new AeadParameters(new KeyParameter(key), tagBitSize * 8, iv);

            cipher2.Init(forEncryption: false, parameters);

            int len = cipher2.ProcessBytes(cipher, 0, cipher.Length, decrypted, 0);
            cipher2.DoFinal(decrypted, len);

            return decrypted;
        }

        /// <summary>
        /// Encrypt AES-GCM
        /// </summary>
        protected byte[] GcmEncrypt(byte[] plainBytes, byte[] key, int ivBitSize, int tagBitSize)
        {
            // Generate IV
            byte[] iv = new byte[ivBitSize];
            new SecureRandom().NextBytes(iv);

            // Encrypt
            byte[] cipher = new byte[plainBytes.Length + tagBitSize];

            // AES256/GCM/NoPadding
            GcmBlockCipher cipher2 = new GcmBlockCipher(new AesEngine());
            AeadParameters parameters = new AeadParameters(new KeyParameter(key), tagBitSize * 8, iv);

            cipher2.Init(forEncryption: true, parameters);

            int len = cipher2.ProcessBytes(plainBytes, 0, plainBytes.Length, cipher, 0);
            cipher2.DoFinal(cipher, len);

            byte[] encrypted = new byte[iv.Length + cipher.Length];

            // copy the IV into our encrypted result
            System.Buffer.BlockCopy(src: iv, 0, dst: encrypted, 0, iv.Length);
            // add cipher into our encrypted result
            System.Buffer.BlockCopy(src: cipher, 0, dst: encrypted, iv.Length, cipher.Length);

            // encrypted = [iv] + [cipher + tag]
            return encrypted;
        }

        /// <summary>
        /// Derive the key based on the salt and password, caching it by password and salt
        /// </summary>
        protected (byte[] key, byte[] salt) DeriveKeyCached(string passphrase, byte[] salt, int costFactor, int blockSize, int parallelism, int keySize, bool v1_1 = false)
        {
            if (v1_1)
            {
                byte[] V1_1CacheItem = DeriveScryptKey(passphrase, salt, costFactor, blockSize, parallelism, keySize);
                return (V1_1CacheItem, salt);
            }

            string key = $"{CacheKeyPrefix}:{passphrase}:{System.Convert.ToBase64String(salt)}";

            if (KeyCache.TryGetValue(key, out (byte[], byte[]) cachedItem))
            {
                Log.Debug("retreived the key from V1 CACHE");
                return cachedItem;
            }

            byte[] derivedKey = DeriveScryptKey(passphrase, salt, costFactor, blockSize, parallelism, keySize);

            KeyCache.TryAdd(key, (derivedKey, salt));

            return (derivedKey, salt);
        }

        /// <summary>
        /// Clear the cached keys
        /// </summary>
        public void InitializeCache()
        {
            KeyCache = new ConcurrentDictionary<string, (byte[], byte[])>();
        }

        /// <summary>
        /// Derive a key based on the given passphrase + salt
        /// </summary>
        protected byte[] DeriveScryptKey(string passphrase, byte[] salt, int costFactor, int blockSize, int parallelism, int keySize)
        {
            Log.Debug("DeriveKey");
            byte[] derivedKey = SCrypt.Generate(System.Text.Encoding.UTF8.GetBytes(passphrase), salt, costFactor, blockSize, parallelism, keySize);
            Log.Debug("DeriveKey");
            return derivedKey;
        }

        /// <summary>
        /// Cache of the encryption keys based on password and salt
        /// </summary>
        protected static ConcurrentDictionary<string, (byte[], byte[])> KeyCache = new ConcurrentDictionary<string, (byte[], byte[])>();
        #endregion
    }
}
