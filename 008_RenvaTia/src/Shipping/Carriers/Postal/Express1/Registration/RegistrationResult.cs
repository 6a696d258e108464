namespace RenvaTia.Shipping.Carriers.Postal.Express1.Registration
{
    /// <summary>
    /// Class for holding credentials to an account
    /// </summary>
    public class RegistrationResult
    {
        /// <summary>
        /// Account number for an account
        /// </summary>
        private string accountNumber;

        /// <summary>
        /// Api key for an account
        /// </summary>
        private string apiKey;

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationResult"/> class
        /// </summary>
        public RegistrationResult()
        {
            SetAccountNumber(string.Empty);
            SetApiKey(string.Empty);
        }

        /// <summary>
        /// Gets the account number for an account
        /// </summary>
        public string GetAccountNumber()
        {
            return accountNumber;
        }

        /// <summary>
        /// Sets the account number for an account
        /// </summary>
        public void SetAccountNumber(string value)
        {
            accountNumber = value;
        }

        /// <summary>
        /// Gets the api key for an account
        /// </summary>
        public string GetApiKey()
        {
            return apiKey;
        }

        /// <summary>
        /// Sets the api key for an account
        /// </summary>
        public void SetApiKey(string value)
        {
            apiKey = value;
        }
    }
}
