using System.Net;
using System.Security.Cryptography.X509Certificates;
using RenvaTia.Stores.Platforms.PayPal.WebServices;

namespace RenvaTia.Stores.eBay.PayPal
{
    /// <summary>
    /// Certificate policy implementation used for PayPal connections
    /// </summary>
    public class PayPalCertificatePolicy : ICertificatePolicy
    {
       
        #region ICertificatePolicy Members

        /// <summary>
        /// Used to validate certificates; only certificates without validation problems are accepted
        /// </summary>
        public bool CheckValidationResult(ServicePoint sp, X509Certificate cert, WebRequest request, int problem)
        {
            // A problem value of zero means the platform found no validation error. Any nonzero
            // code, of whatever kind, causes the connection to be refused.
            return problem == 0;
        }

        #endregion
    }
}
