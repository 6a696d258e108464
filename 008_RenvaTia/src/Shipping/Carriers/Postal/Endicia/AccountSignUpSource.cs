using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Endicia.WebServices.LabelService;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia
{
    /// <summary>
    /// The credentials chosen when signing up for an Endicia account: sent with the sign-up and kept on the account
    /// </summary>
    public class AccountSignUpSource
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AccountSignUpSource(string webPassword, string passPhrase)
        {
            WebPassword = webPassword;
            PassPhrase = passPhrase;
        }

        /// <summary>
        /// The password of the Endicia web site
        /// </summary>
        public string WebPassword { get; }

        /// <summary>
        /// The pass phrase the label server is first called with
        /// </summary>
        public string PassPhrase { get; }

        /// <summary>
        /// The credentials of the sign-up request
        /// </summary>
        public AccountCredentials CreateCredentials() => new AccountCredentials { WebPassword = WebPassword, TemporaryPassPhrase = PassPhrase };

        /// <summary>
        /// Keep the credentials on the signed-up account
        /// </summary>
        public void ApplyTo(EndiciaAccountEntity account)
        {
            account.WebPassword = WebPassword;
            account.ApiInitialPassword = PassPhrase;
        }
    }
}
