namespace Selteza.Shared.Security
{
    /// <summary>
    /// Encrypts stored passwords and settings with a salt of the caller's choosing (a SecureText key)
    /// </summary>
    public static class PasswordEncryptor
    {
        /// <summary>
        /// Encrypt the text with the given salt
        /// </summary>
        public static string Encrypt(string text, string salt) => new KeyedStringCipher(salt).Encrypt(text);

        /// <summary>
        /// Decrypt text encrypted with the given salt
        /// </summary>
        public static string Decrypt(string encrypted, string salt) => new KeyedStringCipher(salt).Decrypt(encrypted);
    }
}
