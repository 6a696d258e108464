namespace RenvaTia.Stores.Platforms.ThreeDCart
{
    /// <summary>
    /// Connection settings for a 3dcart online store.
    /// </summary>
    public class ThreeDCartConnectionSettings
    {
        private string storeUrl;
        private string apiUser;
        private string apiPassword;
        private string apiKey;
        private string apiToken;
        private decimal discountAmount;
        private string notes;

        /// <summary>
        /// Gets the store URL
        /// </summary>
        public string StoreUrl() => storeUrl;

        /// <summary>
        /// Sets the store URL
        /// </summary>
        public void SetStoreUrl(string value) => storeUrl = value;

        /// <summary>
        /// Gets the API user
        /// </summary>
        public string ApiUser() => apiUser;

        /// <summary>
        /// Sets the API user
        /// </summary>
        public void SetApiUser(string value) => apiUser = value;

        /// <summary>
        /// Gets the API password
        /// </summary>
        public string ApiPassword() => apiPassword;

        /// <summary>
        /// Sets the API password
        /// </summary>
        public void SetApiPassword(string value) => apiPassword = value;

        /// <summary>
        /// Gets the API key
        /// </summary>
        public string ApiKey() => apiKey;

        /// <summary>
        /// Sets the API key
        /// </summary>
        public void SetApiKey(string value) => apiKey = value;

        /// <summary>
        /// Gets the API token
        /// </summary>
        public string ApiToken() => apiToken;

        /// <summary>
        /// Sets the API token
        /// </summary>
        public void SetApiToken(string value) => apiToken = value;

        /// <summary>
        /// Gets the discount amount
        /// </summary>
        public decimal DiscountAmount() => discountAmount;

        /// <summary>
        /// Sets the discount amount
        /// </summary>
        public void SetDiscountAmount(decimal value) => discountAmount = value;

        /// <summary>
        /// Gets the notes
        /// </summary>
        public string Notes() => notes;

        /// <summary>
        /// Sets the notes
        /// </summary>
        public void SetNotes(string value) => notes = value;
    }
}
