/*
 * Checks OnTrac credentials by building a GET request from the license key, account number and
 * password, then running it through the base client's ExecuteRequest as a rate request. An
 * OnTracException is rethrown only when its message passes the marker check in the catch; any
 * other OnTracException is swallowed, and the method returns normally.
 */
namespace RenvaTia.Shipping.Carriers.OnTrac.Net.Authentication
{
    /// <summary>
    /// OnTrac authentication tester
    /// </summary>
    public class OnTracAuthenticator : RenvaTia.Shipping.Carriers.OnTrac.Net.OnTracClientBase
    {
        /// <summary>
        /// The request is a field, so each call to IsTestMode overwrites its Uri and Verb before
        /// sending it.
        /// </summary>
        private readonly Selteza.Shared.Net.HttpRequest2 request = new Selteza.Shared.Net.HttpRequest2();

        /// <summary>
        /// Constructor
        /// </summary>
        public OnTracAuthenticator(long accountNumber, string password) : base(accountNumber, password, nameof(OnTracAuthenticator))
        {
        }

        /// <summary>
        /// Test the account number and account key
        /// </summary>
        public void IsTestMode()
        {
            string formattedString = string.Format(
                "d{0}d{1}d{2}",
                LicenseKey, AccountNumber, Password);
            request.Uri = new System.Uri(formattedString);
            request.Verb = Selteza.Shared.Net.HttpVerb.Get;
            try
            {
                ExecuteRequest<RenvaTia.Shipping.Carriers.OnTrac.Schemas.RateResponse.
                    OnTracRateResponse>(request);
            }
            catch(OnTracException onTracException)
            {
                if(onTracException.Message.ToLowerInvariant().Contains(
                    "dKd"))
                {
                    throw;
                }
            }
        }
    }
}
