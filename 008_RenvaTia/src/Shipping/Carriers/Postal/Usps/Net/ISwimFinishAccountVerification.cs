using System;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Net
{
    /// <summary>
    /// A USPS web service client that finishes an account verification
    /// </summary>
    public interface ISwimFinishAccountVerification : IDisposable
    {
        /// <summary>
        /// Address of the service
        /// </summary>
        string Url { get; set; }

        /// <summary>
        /// Finish the verification of the account with the given credentials
        /// </summary>
        void FinishAccountVerification(Credentials credentials);
    }
}
