namespace RenvaTia.Shipping.ShipSense.Hashing
{
    /// <summary>
    /// Stores the result of a hash attempt
    /// </summary>
    public class HashResult
    {
        private bool isSuccessful;
        private string hashValue;

        /// <summary>
        /// Constructor
        /// </summary>
        public HashResult(bool success, string hash)
        {
            SetIsSuccessful(success);
            SetHashValue(hash);
        }

        /// <summary>
        /// Was the attempt at generating a hash a success?
        /// </summary>
        public bool GetIsSuccessful()
        {
            return isSuccessful;
        }

        /// <summary>
        /// Sets whether the attempt was a success
        /// </summary>
        private void SetIsSuccessful(bool value)
        {
            isSuccessful = value;
        }

        /// <summary>
        /// The resulting hash string
        /// </summary>
        public string GetHashValue()
        {
            return hashValue;
        }

        /// <summary>
        /// Sets the resulting hash string
        /// </summary>
        private void SetHashValue(string value)
        {
            hashValue = value;
        }
    }
}
