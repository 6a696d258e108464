using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Net
{
    /// <summary>
    /// The SwsimV152 client that finishes an account verification with the code it was made with
    /// </summary>
    public class SwsimFinishAccountVerification : SwsimV152, ISwimFinishAccountVerification
    {
        private readonly string verificationCode;

        /// <summary>
        /// Constructor
        /// </summary>
        public SwsimFinishAccountVerification(Selteza.Shared.Net.ApiLogEntry logEntry, string verificationCode) : base(logEntry)
        {
            this.verificationCode = verificationCode;
        }

        /// <summary>
        /// Finish the verification of the account with the given credentials
        /// </summary>
        public void FinishAccountVerification(Credentials credentials) => FinishAccountVerification(credentials, verificationCode);
    }
}
