using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// A PayPal API certificate (a PKCS#12 file): read from the file the user picks or from the bytes kept with the
    /// account's credentials, and handed to the PayPal binding as its client certificate
    /// </summary>
    public class CertificateFile
    {
        byte[] blob;

        /// <summary>
        /// The certificate read
        /// </summary>
        public X509Certificate2 Certificate { get; private set; }

        /// <summary>
        /// Read the certificate from the PKCS#12 bytes
        /// </summary>
        public void ImportPfx(byte[] data)
        {
            Certificate = new X509Certificate2(data, (string) null, X509KeyStorageFlags.Exportable);
            blob = data;
        }

        /// <summary>
        /// Read the certificate from the bytes kept with the credentials
        /// </summary>
        public void SetRsaKeyContainer(byte[] data) => ImportPfx(data);

        /// <summary>
        /// Read the certificate from the file
        /// </summary>
        public void OpenKeyContainer(string fileName) => ImportPfx(File.ReadAllBytes(fileName));

        /// <summary>
        /// The bytes to keep with the credentials
        /// </summary>
        public byte[] ExportBlob() => blob;

        /// <summary>
        /// The name the certificate was issued to: the settings keep it as the account's user name (a PayPal API
        /// certificate is issued to the API user name)
        /// </summary>
        public string GetPublicKey() => Certificate.GetNameInfo(X509NameType.SimpleName, false);
    }
}
